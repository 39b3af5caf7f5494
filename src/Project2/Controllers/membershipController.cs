/*
 * Saves a Member bound from the request through this controller's own context. It then redirects
 * to the membership action, which only renders its view. The context is disposed with the
 * controller.
 */
using project2.Models;
using System.Web;
using System.Web.Mvc;

namespace project2.Controllers
{
    public class membershipController : Controller
    {
        Database1Entities cx = new Database1Entities();

        public ActionResult addmember(Member m)
        {
            cx.Members.Add(m);
            cx.SaveChanges();
            return RedirectToAction("membership");
        }
        public ActionResult membership()
        {
            return View();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) cx.Dispose();
            base.Dispose(disposing);
        }
    }
}
