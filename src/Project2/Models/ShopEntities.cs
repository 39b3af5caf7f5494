/*
 * Declares the entity classes of Database1Entities3. The nine category classes share one shape,
 * Id, Name and Price, which is what lets ProductRepository serve all of them through the same
 * generic helpers; Admin and User match each other too but live in separate tables.
 */
namespace project2.Models
{
    // Entities of Database1Entities3; Price and Date are text, as CartController sets them.
    public class Admin
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class User
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Order carries a Name and Price as copied text, with no key pointing back to a category row,
    /// so an order keeps its values when that product is later changed or deleted.
    /// </summary>
    public class Order
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
        public string Date { get; set; }
    }

    public class WomenCasual
    {
        /// <summary>
        /// Id is the key that ProductRepository's update and delete methods go by.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }

    public class WomenFancy
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }

    public class WomenFormal
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }

    public class MenCasual
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }

    public class MenFancy
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }

    public class MenFormal
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }

    public class KisdsCasual
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }

    public class KidsFancy
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }

    public class KidsFormal
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }
}
