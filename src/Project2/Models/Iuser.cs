/*
 * Login check used by LoginController. When it returns true, the username is stored in session.
 */
namespace project2.Models
{
    public interface Iuser
    {
        bool verifylogin(user u);
    }
}
