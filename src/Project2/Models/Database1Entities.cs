/*
 * Entity Framework context for the member, sale and user tables. It is set up from the configured
 * connection string named Database1Entities.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace project2.Models
{
    public class Database1Entities : DbContext
    {
        public Database1Entities()
            : base("name=Database1Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Blocks Code First model building, so the mapping must come from database-first
            // metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Member> Members { get; set; }
        public DbSet<sale> sales { get; set; }
        public DbSet<user> users { get; set; }
    }
}
