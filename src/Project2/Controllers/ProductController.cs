/*
 * Backs the nine category listing pages. Each action fetches that category's full list from the
 * injected product repository and passes it to its view as the model. CartController redirects
 * back to these actions after adding an item.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using project2.Models;

namespace project2.Controllers
{
    public class ProductController : Controller
    {
        IProductRepository prod;
        public ProductController(IProductRepository i)
        {
            prod = i;
        }
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult WomenCasual()
        {

            List<WomenCasual> l = prod.womenCasual();
            return View(l);
        }
        public ActionResult WomenFormal()
        {
            List<WomenFormal> l = prod.womenFormal();
            return View(l);
        }
        public ActionResult WomenFancy()
        {
            List<WomenFancy> l = prod.womenFancy();
            return View(l);
        }
        public ActionResult MenCasual()
        {
            List<MenCasual> l = prod.menCasual();
            return View(l);
        }
        public ActionResult MenFormal()
        {
            List<MenFormal> l = prod.menFormal();
            return View(l);
        }
        public ActionResult MenFancy()
        {
            List<MenFancy> l = prod.menFancy();
            return View(l);
        }
        /// <summary>
        /// The "KisdsCasual" spelling is what CartController redirects to, so renaming this action
        /// means changing that redirect too.
        /// </summary>
        public ActionResult KisdsCasual()
        {
            List<KisdsCasual> l = prod.kidsCasual();
            return View(l);
        }
        public ActionResult KidsFormal()
        {
            List<KidsFormal> l = prod.kidsFormal();
            return View(l);
        }
        public ActionResult KidsFancy()
        {
            List<KidsFancy> l = prod.kidsFancy();
            return View(l);
        }
    }
}
