using Microsoft.EntityFrameworkCore;

namespace Model
{
    /// <summary>
    /// The site's SQLite store. The caller sets ConnectionString once, before the first call; the
    /// tables are made by schema.sql beside this file.
    /// </summary>
    public class SiteContext : DbContext
    {
        public static string ConnectionString { get; set; }

        public DbSet<Category> Categories { get; set; }
        public DbSet<EmailList> EmailLists { get; set; }
        public DbSet<Page> Pages { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductImage> ProductImages { get; set; }
        public DbSet<Project> Projects { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite(ConnectionString);
        }
    }
}
