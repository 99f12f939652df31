/*
 * Entity Framework context over the students and users tables, configured by the dbEntities5
 * connection string.
 */
namespace MvcApplication1.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;

    public class dbEntities5 : DbContext
    {
        public dbEntities5()
            : base("name=dbEntities5")
        {
           
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Blocks Code First model building, so mappings come from the database-first model
            // that the connection string names.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<student> students { get; set; }
        public DbSet<user> users { get; set; }
    }
}
