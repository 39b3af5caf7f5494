/*
 * Declares the single operation for saving an Order.
 */
namespace project2.Models{

    public interface IOrderRepository{
 
        void saveOrder(Order o);

    }
}
