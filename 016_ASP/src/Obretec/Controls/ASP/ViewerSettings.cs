/*
 * Entity keyed by product ID that stores one ViewerPreferences string per product.
 */
namespace Obretec.Controls.ASP
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class ViewerSettings
    {
        [Key]
        public int ProductID { get; set; }
        public string ViewerPreferences { get; set; }

    }
}
