/*
 * Saves users with BCrypt-hashed passwords and lists them, with each call using its own context.
 */
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace project2.Models{
    public class UserRepository:IUserRepository{

        public void save(User u){
            using(Database1Entities3 b=new Database1Entities3()){
                // Hashes in place, so the caller's User object also ends up holding the hash.
                u.Password = BCrypt.Net.BCrypt.HashPassword(u.Password);
                b.Users.Add(u);
                b.SaveChanges();
            }
        }

       public List<User> userList(){
            using(Database1Entities3 b=new Database1Entities3()){
                // ToList runs the query before the context is disposed.
                return(from x in b.Users select x).ToList();
           
            }

        }
    }
}
