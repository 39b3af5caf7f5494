/*
 * Serves the admin side of the site: sign-in, product entry, and listing products for deletion or
 * editing across nine categories (women, men and kids, each casual, fancy and formal).
 * OnActionExecuting runs before every action of this controller and turns any request without
 * Session["username"] into a redirect to login, except on the sign-in pages; signin is what sets
 * that value. Product actions follow one pattern per category: a page action renders an empty view
 * or a list fetched from the injected IProductRepository, and a handler passes the bound model or
 * posted id to the matching repository method and redirects. Admin accounts go through the
 * injected IadminRepository.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using project2.Models;

namespace project2.Controllers
{
    public class AdminController : Controller
    {
        /// <summary>
        /// Given the Ninject bindings, these are new AdminRepository and ProductRepository
        /// instances for each controller instance.
        /// </summary>
        private IadminRepository adminObj;
        private IProductRepository prod;
        public AdminController(IadminRepository i,IProductRepository p)
        {
            adminObj = i;
            prod = p;
        }
        // Every action but the sign-in pages needs an admin signed in (Admin/signin or Login/verifylogin).
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            string action = filterContext.ActionDescriptor.ActionName;
            // Assigning filterContext.Result stops the requested action from running. Only the
            // presence of the session value is checked, not its content. login must be exempt, or
            // the redirect to it would itself be redirected in a loop; signin and Signerror let a
            // signed-out user post credentials and see the failure page.
            if (Session["username"] == null && action != "login" && action != "signin" && action != "Signerror")
                filterContext.Result = RedirectToAction("login", "Admin");
        }
        // GET: Admin
        public ActionResult Index()
        {
            // Landing page for successful sign-in, for sign-up and for every category save
            // handler.
            return View();
        }
        public ActionResult homeupdate()
        {
            // Target of every update handler's redirect.
            return View();
        }
        public ActionResult homedelete()
        {
            return View();
        }
        public ActionResult home1()
        {
            return View();
        }
        public ActionResult homeview()
        {
            return View();
        }
        public ActionResult addWomenCasual()
        {
            // The add* actions only render empty views; saving happens in the category handlers
            // further down, such as womenCasual.
            return View();
        }
        public ActionResult addWomenFancy()
        {
            return View();
        }

        public ActionResult addWomenFormal()
        {
            return View();
        }
        public ActionResult addMenFormal()
        {
            return View();
        }
        public ActionResult addMenFancy()
        {
            return View();
        }
        public ActionResult addMenCasual()
        {
            return View();
        }
        public ActionResult addKidsCasual()
        {
            return View();
        }
        public ActionResult addKidsFancy()
        {
            return View();
        }
        public ActionResult addKidsFormal()
        {
            return View();
        }
        public ActionResult login()
        {
            // Exempt from the session check, so this page renders for signed-out users.
            return View();
        }
        public ActionResult logup()
        {
            // logup is not exempt, so its page only renders for a signed-in admin.
            return View();
        }
        /// <summary>
        /// A missing field adds a model error and redisplays this view. With both fields present
        /// the result is always a redirect: to Index on a match, or to Signerror otherwise.
        /// </summary>
        [HttpPost]
        public ActionResult signin(Admin u1)
        {
            bool flag = false;
            // Each missing field gets its own model error, so the redisplayed view can show both
            // messages at once.
            if (u1.Username == null)
            {
                flag = true;
                ModelState.AddModelError("Username", "Please provide a valid Username");
            }
            if (u1.Password == null)
            {
                flag = true;
                ModelState.AddModelError("Password", "Please provide a valid Password");
            }
            // Once both fields are present the outcome is decided inside this block and never
            // falls through to the view below.
            if (u1.Username != null && u1.Password != null)
            {
                // verify receives only the username. The loop re-checks each returned row, so an
                // empty list, or rows whose Username differs in any character (== is
                // case-sensitive), leads to Signerror.
                List<Admin> admins = adminObj.verify(u1.Username);
                foreach (Admin a in admins)
                {
                    // BCrypt.Verify hashes the plain password with the salt and cost taken from
                    // the stored value, so each stored Password must be a BCrypt hash for that
                    // admin to sign in. The first matching row wins.
                    if (a.Username == u1.Username && BCrypt.Net.BCrypt.Verify(u1.Password, a.Password))
                    {
                        flag = true;
                        // This is the value OnActionExecuting checks on every later request.
                        Session["username"] = a.Username;
                        return RedirectToAction("Index", "Admin");
                    }
                }
                return RedirectToAction("Signerror", "Admin");
            }
            if (flag == false)
            {
                ViewBag.label = "Username or password invalid!";
            }
            return View();
        }
        public ActionResult Signerror()
        {
            return View();
        }
        /// <summary>
        /// Carries no HttpPost attribute and is not exempt from the session check, so only a
        /// signed-in admin reaches it. The bound Admin goes to save as received.
        /// </summary>
        public ActionResult signup(Admin u1)

        {
         adminObj.save(u1);

            return RedirectToAction("Index", "Admin");
        }
        /// <summary>
        /// Category save handlers each pass the bound model to their repository save method and
        /// return to Index. Only this one is restricted to POST; the others accept any verb.
        /// </summary>
        [HttpPost]
        public ActionResult womenCasual(WomenCasual wc)

        {
            prod.savewc(wc);
            return RedirectToAction("Index", "Admin");
        }
        public ActionResult womenFancy(WomenFancy b)
        {
            prod.savewf(b);
            return RedirectToAction("Index", "Admin");
        }
        public ActionResult womenFormal(WomenFormal b)
        {
            prod.savewfo(b);
            return RedirectToAction("Index", "Admin");
        }
        public ActionResult menCasual(MenCasual b)
        {
            prod.savemc(b);
            return RedirectToAction("Index", "Admin");
        }
        public ActionResult menFancy(MenFancy b)
        {
            prod.savemf(b);
            return RedirectToAction("Index", "Admin");
        }
        public ActionResult menFormal(MenFormal b)
        {
            prod.savemfo(b);
            return RedirectToAction("Index", "Admin");
        }
        public ActionResult kidsFormal(KidsFormal b)
        {
            prod.savekfo(b);
            return RedirectToAction("Index", "Admin");
        }
        public ActionResult kidsFancy(KidsFancy b)
        {
            prod.savekf(b);
            return RedirectToAction("Index", "Admin");
        }
        public ActionResult kidsCasual(KisdsCasual b)
        {
            prod.savekc(b);
            return RedirectToAction("Index", "Admin");
        }

        /// <summary>
        /// Each *del action lists every row of its category for the delete page, and the matching
        /// delete handler redirects back here so the admin returns to the refreshed list.
        /// </summary>
        public ActionResult WomenCasualdel()
        {
            List<WomenCasual> lst = prod.womenCasual();
            return View(lst);
        }
        [HttpPost]
        public ActionResult deleteWomenCasual()
        {
            // Request["pid"] searches the query string, form, cookies and server variables in
            // turn. A missing pid makes ToString throw and a non-numeric one makes Convert.ToInt32
            // throw, either way before delWomenCasual runs. For pid=42 the repository receives 42.
            // Every delete handler below reads pid the same way.
            int p = Convert.ToInt32(Request["pid"].ToString());
            prod.delWomenCasual(p);

            return RedirectToAction("WomenCasualdel", "Admin");
        }
        public ActionResult WomenFancydel()
        {
            List<WomenFancy> lst = prod.womenFancy();
            return View(lst);
        }
        [HttpPost]
        public ActionResult deleteWomenFancy()
        {
            int p = Convert.ToInt32(Request["pid"].ToString());
            prod.delWomenFancy(p);

            return RedirectToAction("WomenFancydel", "Admin");
        }
        public ActionResult WomenFormaldel()
        {
            List<WomenFormal> lst = prod.womenFormal();
            return View(lst);
        }
        [HttpPost]
        public ActionResult deleteWomenFormal()
        {
            int p = Convert.ToInt32(Request["pid"].ToString());
            prod.delWomenFormal(p);

            return RedirectToAction("WomenFormaldel", "Admin");
        }

        /// <summary>
        /// The men and kids categories repeat the same list-and-delete pair: fetch the list for the
        /// view, then delete by pid and redirect to that list.
        /// </summary>
        public ActionResult MenFormaldel()
        {
            List<MenFormal> lst = prod.menFormal();
            return View(lst);
        }
        [HttpPost]

        public ActionResult deleteMenFormal()
        {
            int p = Convert.ToInt32(Request["pid"].ToString());
            prod.delMenFormal(p);

            return RedirectToAction("MenFormaldel", "Admin");
        }
        public ActionResult MenFancydel()
        {
            List<MenFancy> lst = prod.menFancy();
            return View(lst);
        }
        [HttpPost]

        public ActionResult deleteMenFancy()
        {
            int p = Convert.ToInt32(Request["pid"].ToString());
            prod.delMenFancy(p);

            return RedirectToAction("MenFancydel", "Admin");
        }
        public ActionResult MenCasualdel()
        {
            List<MenCasual> lst = prod.menCasual();
            return View(lst);
        }
        [HttpPost]
        public ActionResult deleteMenCasual()
        {
            int p = Convert.ToInt32(Request["pid"].ToString());
            prod.delMenCasual(p);

            return RedirectToAction("MenCasualdel", "Admin");
        }
        public ActionResult KidsCasualdel()
        {
            List<KisdsCasual> lst = prod.kidsCasual();
            return View(lst);
        }
        [HttpPost]
        public ActionResult deleteKidsCasual()
        {
            int p = Convert.ToInt32(Request["pid"].ToString());
            prod.delKidsCasual(p);

            return RedirectToAction("KidsCasualdel", "Admin");
        }
        public ActionResult KidsFancydel()
        {
            List<KidsFancy> lst = prod.kidsFancy();
            return View(lst);
        }
        [HttpPost]
        public ActionResult deleteKidsFancy()
        {
            int p = Convert.ToInt32(Request["pid"].ToString());
            prod.delKidsFancy(p);

            return RedirectToAction("KidsFancydel", "Admin");
        }
        public ActionResult KidsFormaldel()
        {
            List<KidsFormal> lst = prod.kidsFormal();
            return View(lst);
        }
        [HttpPost]
        public ActionResult deleteKidsFormal()
        {
            int p = Convert.ToInt32(Request["pid"].ToString());
            prod.delKidsFormal(p);

            return RedirectToAction("KidsFormaldel", "Admin");
        }



        /// <summary>
        /// The u* actions render empty views, while the *Upd actions render the category's full
        /// list for editing.
        /// </summary>
        public ActionResult uWomenCasual()
        {
            return View();
        }
        public ActionResult WomenCasualUpd()
        {
            List<WomenCasual> lst = prod.womenCasual();
            return View(lst);
        }
        /// <summary>
        /// Update handlers hand the bound model to the repository with no checks here, then return
        /// to homeupdate rather than to their *Upd list.
        /// </summary>
        [HttpPost]
        public ActionResult updateWomenCasual(WomenCasual b1)
        {



            // The default model binder leaves properties absent from the form at their default
            // values, so a partially filled form still reaches the repository in that state.
            prod.updateWomenCasual(b1);


            return RedirectToAction("homeupdate", "Admin");
        }

        public ActionResult uWomenFormal()
        {
            return View();
        }
        public ActionResult WomenFormalUpd()
        {
            List<WomenFormal> lst = prod.womenFormal();
            return View(lst);
        }
        [HttpPost]
        public ActionResult updateWomenFormal(WomenFormal b1)
        {



            prod.updateWomenFormal(b1);


            return RedirectToAction("homeupdate", "Admin");
        }

        public ActionResult uWomenFancy()
        {
            return View();
        }
        public ActionResult WomenFancyUpd()
        {
            List<WomenFancy> lst = prod.womenFancy();
            return View(lst);
        }
        [HttpPost]
        public ActionResult updateWomenFancy(WomenFancy b1)
        {



            prod.updateWomenFancy(b1);


            return RedirectToAction("homeupdate", "Admin");
        }
        public ActionResult uMenCasual()
        {
            return View();
        }
        public ActionResult MenCasualUpd()
        {
            List<MenCasual> lst = prod.menCasual();
            return View(lst);
        }
        [HttpPost]
        public ActionResult updateMenCasual(MenCasual b1)
        {



            prod.updateMenCasual(b1);


            return RedirectToAction("homeupdate", "Admin");
        }

        public ActionResult uMenFormal()
        {
            return View();
        }
        public ActionResult MenFormalUpd()
        {
            List<MenFormal> lst = prod.menFormal();
            return View(lst);
        }
        [HttpPost]
        public ActionResult updateMenFormal(MenFormal b1)
        {



            prod.updateMenFormal(b1);


            return RedirectToAction("homeupdate", "Admin");
        }
        public ActionResult uMenFancy()
        {
            return View();
        }
        public ActionResult MenFancyUpd()
        {
            List<MenFancy> lst = prod.menFancy();
            return View(lst);
        }
        [HttpPost]
        public ActionResult updateMenFancy(MenFancy b1)
        {



            prod.updateMenFancy(b1);


            return RedirectToAction("homeupdate", "Admin");
        }

        public ActionResult uKidsCasual()
        {
            return View();
        }
        /// <summary>
        /// Same list-for-editing pattern as the other *Upd actions, using the KisdsCasual type that
        /// kidsCasual and KidsCasualdel also use.
        /// </summary>
        public ActionResult KidsCasualUpd()
        {
            List<KisdsCasual> lst = prod.kidsCasual();
            return View(lst);
        }
        [HttpPost]
        public ActionResult updateKidsCasual(KisdsCasual b1)
        {



            prod.updateKidsCasual(b1);


            return RedirectToAction("homeupdate", "Admin");
        }
        public ActionResult uKidsFormal()
        {
            return View();
        }
        public ActionResult KidsFormalUpd()
        {
            List<KidsFormal> lst = prod.kidsFormal();
            return View(lst);
        }
        [HttpPost]
        public ActionResult updateKidsFormal(KidsFormal b1)
        {



            prod.updateKidsFormal(b1);


            return RedirectToAction("homeupdate", "Admin");
        }

        public ActionResult uKidsFancy()
        {
            return View();
        }
        public ActionResult KidsFancyUpd()
        {
            List<KidsFancy> lst = prod.kidsFancy();
            return View(lst);
        }
        [HttpPost]
        public ActionResult updateKidsFancy(KidsFancy b1)
        {



            // Last of the nine update handlers; like the rest, it returns to homeupdate whatever
            // the repository does with the model.
            prod.updateKidsFancy(b1);


            return RedirectToAction("homeupdate", "Admin");
        }




    }
}
