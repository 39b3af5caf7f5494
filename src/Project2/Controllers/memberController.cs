/*
 * Lists, adds, edits and deletes Member records, and answers name lookups with JSON. Reads use
 * this controller's own Database1Entities context. Writes go through the injected Imember, which
 * opens a new context for each call. Update and delete posts need a username in session, which
 * LoginController sets.
 */
using project2.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace project2.Controllers
{
    public class memberController : Controller
    {
        /// <summary>
        /// This controller owns the context and releases it in Dispose. Only the list and the
        /// search use it.
        /// </summary>
        Database1Entities cx = new Database1Entities();
        private Imember imember;
        public memberController(Imember m)
        {
            this.imember = m;
        }
        // GET: member
        public ActionResult Index()
        {
            var model = cx.Members.ToList();
            return View(model);
        }
        [HttpPost]
        public ActionResult addcustomer(Member m)
        {
            imember.addcustomer(m);
            return RedirectToAction("Index");
        }
        public ActionResult Update(int id)
        {
            Member m = imember.update(id);
            return View(m);

        }
        [HttpPost]
        public ActionResult Updateconfirm(Member m)
        {
            // With no session username, the edit is not saved and the browser is sent to the login
            // page.
            if (Session["username"] == null) return RedirectToAction("login", "Login");
            imember.updateconfirm(m);
            return RedirectToAction("Index");
        }
        [HttpPost]
        public ActionResult Delete(int id)
        {
            if (Session["username"] == null) return RedirectToAction("login", "Login");
            imember.delete(id);
            return RedirectToAction("Index");
        }
        public ActionResult search(string Name)
        {
            bool flag = false;
            try
            {
                // First throws InvalidOperationException when no name matches, so the catch leaves
                // flag false. A match returns true.
                var member = cx.Members.First(x => x.name == Name);
                if (member != null)
                {
                    flag = true;
                }
               
            }catch (InvalidOperationException)
            {

            }
            return Json(flag, JsonRequestBehavior.AllowGet);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) cx.Dispose();
            base.Dispose(disposing);
        }
    }
}
