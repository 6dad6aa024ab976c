/*
 * Entity for one installed product row, holding its version, an optional last cleanup time and its
 * documents.
 */
namespace Obretec.Controls.ASP
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("InstalledProductInfo")]
    public class InstalledProductInfo {

        public InstalledProductInfo() {
            // Starting with an empty set lets new instances take documents without a null check.
            this.Documents = new HashSet<Document>();
        }

        [Key]
        public int ProductID { get; set; }
        public string Version { get; set; }
        public DateTime? LastCleanupTime { get; set; }

        public virtual ICollection<Document> Documents { get; set; }
    }
}
