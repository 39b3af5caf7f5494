using System.Collections.Generic;

namespace project2.Models
{
    public class memberclass : Imember
    {
        public void addcustomer(Member s)
        {
            using (Database1Entities cx = new Database1Entities())
            {
                cx.Members.Add(s);
                cx.SaveChanges();
            }
        }

        public Member update(int id)
        {
            using (Database1Entities v = new Database1Entities())
            {
                Member m = v.Members.Find(id);
                return m;
            }
        }

        public void updateconfirm(Member t1)
        {
            using (Database1Entities var = new Database1Entities())
            {
                Member m = var.Members.Find(t1.Id);
                m.name = t1.name;
                m.phnno = t1.phnno;
                m.address = t1.address;
                m.email = t1.email;
                var.SaveChanges();
            }
        }
        public void delete(int id)
        {
            using (Database1Entities var = new Database1Entities())
            {
                Member m = var.Members.Find(id);
                if (m != null) var.Members.Remove(m);
                var.SaveChanges();
            }
        }
    }
}
