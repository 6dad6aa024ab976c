/*
 * Defines the Entity Framework 6 context for the document viewer. It exposes four entity sets and,
 * in OnModelCreating, maps chosen string columns and the product-to-document relationship. EF
 * calls OnModelCreating once per context type when it builds the model, and later instances reuse
 * that model.
 */
namespace Obretec.Controls.ASP
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    public class DocumentViewerDbContext : DbContext {
        /// <summary>
        /// The string goes straight to DbContext, which accepts either a full connection string or
        /// a name=... entry from configuration.
        /// </summary>
        public DocumentViewerDbContext(string connectionString)
            : base(connectionString) {
        }

        /// <summary>
        /// The sets are virtual, so a subclass such as a test double can override them.
        /// </summary>
        public virtual DbSet<Document> Documents { get; set; }
        public virtual DbSet<InstalledProductInfo> InstalledProductInfoes { get; set; }
        public virtual DbSet<Pages> PagesList { get; set; }
        public virtual DbSet<ViewerSettings> ViewerSettingsList { get; set; }

        /// <summary>
        /// Each IsUnicode(false) call maps that string property to a non-Unicode column, such as
        /// varchar rather than nvarchar on SQL Server. Characters outside the column's code page
        /// may not be kept.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder) {
            modelBuilder.Entity<ViewerSettings>()
                .Property(e => e.ViewerPreferences)
                .IsUnicode(false);

            modelBuilder.Entity<Pages>()
                .Property(e => e.DocumentID)
                .IsUnicode(false);

            modelBuilder.Entity<Pages>()
                .Property(e => e.Annotations)
                .IsUnicode(false);

            modelBuilder.Entity<Pages>()
                .Property(e => e.ContainsForm)
                .IsUnicode(false);

            modelBuilder.Entity<Pages>()
                .Property(e => e.ErrorMessage)
                .IsUnicode(false);

            modelBuilder.Entity<Pages>()
                .Property(e => e.FormFields)
                .IsUnicode(false);

            modelBuilder.Entity<Pages>()
                .Property(e => e.Text)
                .IsUnicode(false);

            modelBuilder.Entity<Document>()
                .Property(e => e.ID)
                .IsUnicode(false);

            modelBuilder.Entity<Document>()
                .Property(e => e.FileExtention)
                .IsUnicode(false);

            modelBuilder.Entity<Document>()
                .Property(e => e.MimeType)
                .IsUnicode(false);

            modelBuilder.Entity<Document>()
                .Property(e => e.Bookmarks)
                .IsUnicode(false);

            modelBuilder.Entity<Document>()
                .Property(e => e.ErrorMessage)
                .IsUnicode(false);

            modelBuilder.Entity<InstalledProductInfo>()
                .Property(e => e.Version)
                .IsUnicode(false);

            // Every Document needs an InstalledProductInfo. Deleting a product does not delete its
            // documents, so those documents must be removed or moved to another product first.
            modelBuilder.Entity<InstalledProductInfo>()
                .HasMany(e => e.Documents)
                .WithRequired(e => e.InstalledProductInfo)
                .WillCascadeOnDelete(false);
        }
    }
}
