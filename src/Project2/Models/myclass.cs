/*
 * Plain data holder for price, article_, size and a date stored as a string.
 */
namespace project2.Models
{
   public class myclass
    {
        public double price { get; set; }
        public int article_ { get; set; }
        public string size { get; set; }
        public string date { get; set; }
    }
}
