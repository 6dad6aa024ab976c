/*
 * Maps one page of a document revision to a database row for Entity Framework, with its size,
 * images, form and annotation data, text and processing status.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Obretec.Controls.ASP
{
    public class Pages
    {
        /// <summary>
        /// Column Order fixes the order of the composite key: document, revision, then page.
        /// </summary>
        [Key, Column(Order = 0)]
        public string DocumentID { get; set; }

        [Key, Column(Order = 1)]
        public int DocumentRevision { get; set; }

        [Key, Column(Order = 2)]
        public int PageNumber { get; set; }

        public float? PageHeight { get; set; }

        public float? PageWidth { get; set; }

        /// <summary>
        /// MaxLength with no length lets the image column take the provider's maximum size.
        /// </summary>
        [MaxLength]
        public byte[] ViewImage { get; set; }

        [MaxLength]
        public byte[] PrintImage { get; set; }

        [MaxLength]
        public byte[] ThumbImage { get; set; }

        public string FormFields { get; set; }

        public string Annotations { get; set; }

        public string ContainsForm { get; set; }

        public string Text { get; set; }

        public int? ProcessingStatus { get; set; }

        public int? ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public virtual Document Document { get; set; }
    }
}
