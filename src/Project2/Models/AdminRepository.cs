/*
 * Stores and looks up admin accounts, opening a new database context for each call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace project2.Models
{
    public class AdminRepository:IadminRepository
    {


        public void save(Admin u)
        {

            using (Database1Entities3 e = new Database1Entities3())
            {

                // Hashes in place, so the caller's Admin object keeps the hash in Password after
                // saving.
                u.Password = BCrypt.Net.BCrypt.HashPassword(u.Password);
                e.Admins.Add(u);
                e.SaveChanges();
            }
        }

        public List<Admin> verify(string username)
        {

            using (Database1Entities3 e = new Database1Entities3())
            {
                // ToList runs before the context is disposed; no match yields an empty list, and
                // duplicate usernames yield every match.
                return e.Admins.Where(x => x.Username == username).ToList();
            }
        }
    }
}
