/*
 * Create, fetch, edit and delete operations on sale records, implemented by saleClass.
 */
namespace project2.Models
{
   public interface Isale
    {
        void Addsale(sale s);
        sale update(int id);
        void updateconfirm(sale s);
        void delete(int id);
    }
}
