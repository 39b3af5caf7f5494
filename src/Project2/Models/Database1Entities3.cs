/*
 * Declares the Entity Framework context that ProductRepository uses, with one DbSet per table; the
 * repository reaches the nine category sets through Set<T>() rather than through these properties.
 */
using System.Data.Entity;

namespace project2.Models
{
    // The shop's context: its tables are the sets' names (Admins, Users, Orders, WomenCasuals, ...).
    public class Database1Entities3 : DbContext
    {
        /// <summary>
        /// The "name=" form makes DbContext take the connection string of that name from the config
        /// file, and it throws if the file has none.
        /// </summary>
        public Database1Entities3()
            : base("name=Database1Entities3")
        {
        }

        public DbSet<Admin> Admins { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<Order> Orders { get; set; }
        public DbSet<WomenCasual> WomenCasuals { get; set; }
        public DbSet<WomenFancy> WomenFancies { get; set; }
        public DbSet<WomenFormal> WomenFormals { get; set; }
        public DbSet<MenCasual> MenCasuals { get; set; }
        public DbSet<MenFancy> MenFancies { get; set; }
        public DbSet<MenFormal> MenFormals { get; set; }
        public DbSet<KisdsCasual> KisdsCasuals { get; set; }
        public DbSet<KidsFancy> KidsFancies { get; set; }
        public DbSet<KidsFormal> KidsFormals { get; set; }
    }
}
