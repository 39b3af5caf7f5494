/*
 * Persists one order per call in its own short-lived database context, committing it immediately.
 */
using System.Web;

namespace project2.Models
{
    public class OrderRepository:IOrderRepository
    {
        public void saveOrder(Order o)
        {
            using (Database1Entities3 e = new Database1Entities3())
            {
                e.Orders.Add(o);
                e.SaveChanges();
            }
        }
    }   
}
