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

                e.Admins.Add(u);
                e.SaveChanges();
            }
        }

        public List<Admin> verify()
        {

            using (Database1Entities3 e = new Database1Entities3())
            {
                List<Admin> l = e.Admins.Select(x => x).ToList();
                return l;
            }
        }
    }
}
