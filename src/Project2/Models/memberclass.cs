/*
 * Implements Imember with a new Database1Entities for each call, disposed before the method
 * returns. No tracked state survives between calls.
 */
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
            using (Database1Entities cx = new Database1Entities())
            {
                // The returned entity is detached once the context is disposed. Edits to it are
                // saved only by passing it to updateconfirm.
                return cx.Members.Find(id);
            }
        }

        public void updateconfirm(Member t1)
        {
            using (Database1Entities cx = new Database1Entities())
            {
                // Re-reads the row by Id and copies four fields onto it, so other columns keep
                // their stored values. Find returns null for an unknown Id.
                Member m = cx.Members.Find(t1.Id);
                m.name = t1.name;
                m.phnno = t1.phnno;
                m.address = t1.address;
                m.email = t1.email;
                cx.SaveChanges();
            }
        }
        public void delete(int id)
        {
            using (Database1Entities cx = new Database1Entities())
            {
                Member m = cx.Members.Find(id);
                // An unknown id removes nothing, so SaveChanges has nothing to write.
                if (m != null) cx.Members.Remove(m);
                cx.SaveChanges();
            }
        }
    }
}
