using project2.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace project2.Controllers
{
    public class memberController : Controller
    {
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
        public ActionResult Updateconfirm(Member m)
        {
            imember.updateconfirm(m);
            return RedirectToAction("Index");
        }
        public ActionResult Delete(int id)
        {
            imember.delete(id);
            return RedirectToAction("Index");
        }
        public ActionResult search(string Name)
        {
            bool flag = false;
            var something = Request["name"];
            try
            {
                var variable = cx.Members.First(x => x.name == Name);
                if (variable != null)
                {
                    flag = true;
                }
               
            }catch (Exception e)
            {

            }
            return Json(flag, JsonRequestBehavior.AllowGet);
        }
    }
}
