using System.Linq;

namespace project2.Models
{
    public class userclass : Iuser
    {
        public bool verifylogin(user u)
        {
            using (Database1Entities cx = new Database1Entities())
            {
                return cx.users.Any(x => x.username == u.username && x.password == u.password);
            }
        }
    }
}
