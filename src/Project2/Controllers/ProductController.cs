using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using project2.Models;

namespace project2.Controllers
{
    public class ProductController : Controller
    {
        IProductRepository obj;
        public ProductController(IProductRepository i)
        {
            obj = i;
        }
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult WomenCasual()
        {

            List<WomenCasual> l = obj.womenCasual();
            return View(l);
        }
        public ActionResult WomenFormal()
        {
            List<WomenFormal> l = obj.womenFormal();
            return View(l);
        }
        public ActionResult WomenFancy()
        {
            List<WomenFancy> l = obj.womenFancy();
            return View(l);
        }
        public ActionResult MenCasual()
        {
            List<MenCasual> l = obj.menCasual();
            return View(l);
        }
        public ActionResult MenFormal()
        {
            List<MenFormal> l = obj.menFormal();
            return View(l);
        }
        public ActionResult MenFancy()
        {
            List<MenFancy> l = obj.menFancy();
            return View(l);
        }
        public ActionResult KisdsCasual()
        {
            List<KisdsCasual> l = obj.kidsCasual();
            return View(l);
        }
        public ActionResult KidsFormal()
        {
            List<KidsFormal> l = obj.kidsFormal();
            return View(l);
        }
        public ActionResult KidsFancy()
        {
            List<KidsFancy> l = obj.kidsFancy();
            return View(l);
        }
    }
}
