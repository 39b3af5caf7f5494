/*
 * Checks a log-in against the users table of Database1Entities.
 */
using System.Linq;

namespace project2.Models
{
    public class userclass : Iuser
    {
        public bool verifylogin(user u)
        {
            using (Database1Entities cx = new Database1Entities())
            {
                // BCrypt cannot run in SQL, so rows with that username are loaded first and each
                // stored hash is verified in memory.
                return u.password != null && cx.users.Where(x => x.username == u.username).ToList().Any(x => BCrypt.Net.BCrypt.Verify(u.password, x.password));
            }
        }
    }
}
