/*
 * Implements Isale the same way memberclass implements Imember, against the sales set. Every
 * method opens a Database1Entities context and disposes it.
 */
using System.Collections.Generic;

namespace project2.Models
{
    public class saleClass : Isale
    {
        public void Addsale(sale s)
        {
            using (Database1Entities cx = new Database1Entities())
            {
                cx.sales.Add(s);
                cx.SaveChanges();
            }
        }

        public sale update(int id)
        {
            using (Database1Entities cx = new Database1Entities())
            {
                // Find checks the context's tracked entities before it queries. The result is a
                // detached object once the context is disposed.
                return cx.sales.Find(id);
            }
        }

        public void updateconfirm(sale t1)
        {
            using (Database1Entities cx = new Database1Entities())
            {
                // Only name, phnno, address and email are copied from t1. Other sale fields keep
                // their stored values.
                sale m = cx.sales.Find(t1.Id);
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
                sale m = cx.sales.Find(id);
                if (m != null) cx.sales.Remove(m);
                cx.SaveChanges();
            }
        }
    }
}
