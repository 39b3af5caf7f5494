/*
 * Shows a login form and, on a post, asks the injected Iuser to check the submitted user. Success
 * stores the username in session.
 */
using project2.Models;
using System.Web;
using System.Web.Mvc;

namespace project2.Controllers
{
    public class LoginController : Controller
    {
       private Iuser iuser;
        public LoginController(Iuser s)
        {
            this.iuser = s;
        }
        public ActionResult login()
        {
            return View();
        }
        [HttpPost]
        public ActionResult verifylogin(user u)
        {
            if(iuser.verifylogin(u))
            {
                // memberController reads this session key before it saves an update or a delete.
                Session["username"] = u.username;
                return RedirectToAction("Index","Admin");
            }
            else
            {
                return RedirectToAction("login");
            }           
        }
    }
}
