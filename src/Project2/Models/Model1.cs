/*
 * Declares three entity classes for the separate Database1Entities context; userclass reads its
 * user set to check log-ins.
 */
namespace project2.Models
{
    // Entities of Database1Entities (database-first: mapped by Model1.csdl/.ssdl/.msl).
    public class Member
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string phnno { get; set; }
        public string address { get; set; }
        public string email { get; set; }
    }

    public class sale
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string phnno { get; set; }
        public string address { get; set; }
        public string email { get; set; }
    }

    /// <summary>
    /// password holds a BCrypt hash, which verifylogin checks against the plain password the caller
    /// puts in the same field.
    /// </summary>
    public class user
    {
        public int Id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
    }
}
