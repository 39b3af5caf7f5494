/*
 * Member persistence operations that memberController receives through its constructor.
 * memberclass implements them.
 */
using project2.Models;

namespace project2.Models
{
    public interface Imember
    {
        void addcustomer(Member s);
        Member update(int id);
        void updateconfirm(Member s);
        void delete(int id);    
    }
}
