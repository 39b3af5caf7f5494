/*
 * Keeps a per-session shopping cart split across nine product categories. Each AddtoCart action
 * looks up a product by the "pid" request value, copies its Name and Price into a new object
 * appended to that category's session list, and redirects back to the category page. CheckOut
 * flattens all nine lists into one list of Order objects stored in session as "listo" and renders
 * it. GenBill then totals that list, saves one combined Order through the order repository and
 * empties every list. GenBill reads "listo" as CheckOut last left it, so items added after
 * CheckOut are not billed until CheckOut runs again.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using project2.Models;

namespace project2.Controllers
{
    public class CartController : Controller
    {
        // Each visitor's cart: every list lives in the visitor's ASP.NET session under its own name.
        List<T> Cart<T>(string name) { return (List<T>)(Session[name] ?? (Session[name] = new List<T>())); }
        /// <summary>
        /// Each setter replaces the session entry outright; GenBill uses them to reset a category
        /// to an empty list.
        /// </summary>
        List<WomenCasual> listwc { get { return Cart<WomenCasual>("listwc"); } set { Session["listwc"] = value; } }
        List<WomenFancy> listwf { get { return Cart<WomenFancy>("listwf"); } set { Session["listwf"] = value; } }
        List<WomenFormal> listwfo { get { return Cart<WomenFormal>("listwfo"); } set { Session["listwfo"] = value; } }
        List<MenCasual> listmc { get { return Cart<MenCasual>("listmc"); } set { Session["listmc"] = value; } }
        List<MenFancy> listmf { get { return Cart<MenFancy>("listmf"); } set { Session["listmf"] = value; } }
        List<MenFormal> listmfo { get { return Cart<MenFormal>("listmfo"); } set { Session["listmfo"] = value; } }
        List<KisdsCasual> listkc { get { return Cart<KisdsCasual>("listkc"); } set { Session["listkc"] = value; } }
        List<KidsFancy> listkf { get { return Cart<KidsFancy>("listkf"); } set { Session["listkf"] = value; } }
        List<KidsFormal> listkfo { get { return Cart<KidsFormal>("listkfo"); } set { Session["listkfo"] = value; } }
        /// <summary>
        /// Used only by the AddtoCart lookups and disposed in Dispose.
        /// </summary>
        Database1Entities3 db = new Database1Entities3();
        List<Order> listo { get { return Cart<Order>("listo"); } set { Session["listo"] = value; } }
        IUserRepository userObj;
        IOrderRepository orderObj;
        /// <summary>
        /// Of the two repositories, only orderObj is called here, from GenBill.
        /// </summary>
        public CartController(IOrderRepository o, IUserRepository u)
        {
            userObj = u;
            orderObj = o;
        }
        public ActionResult AddtoCartMenCasual()
        {
            // A missing "pid" throws on ToString, and non-numeric text throws FormatException; if
            // Find returns null for an unknown id, reading m.Name throws.
            int id = Convert.ToInt32(Request["pid"].ToString());
            MenCasual m = db.MenCasuals.Find(id);
            // A new instance not attached to db, holding only Name and Price, is what goes into
            // the session list.
            MenCasual m1 = new MenCasual();
            m1.Name = m.Name;
            m1.Price = m.Price;
            listmc.Add(m1);
            // Overwritten on every add, so it only ever names the most recent item; CheckOut sets
            // it back to null.
            this.Session["abc"] = "abc;" + m1.Name;
            return Redirect("/Product/MenCasual");
        }

        public ActionResult AddtoCartMenFancy()
        {
            int id = Convert.ToInt32(Request["pid"].ToString());
            MenFancy m = db.MenFancies.Find(id);
            MenFancy m1 = new MenFancy();
            m1.Name = m.Name;
            m1.Price = m.Price;
            listmf.Add(m1);
            this.Session["abc"] = "abc;" + m1.Name;
            return Redirect("/Product/MenFancy");
        }

        public ActionResult AddtoCartMenFormal()
        {
            int id = Convert.ToInt32(Request["pid"].ToString());
            MenFormal m = db.MenFormals.Find(id);
            MenFormal m1 = new MenFormal();
            m1.Name = m.Name;
            m1.Price = m.Price;
            listmfo.Add(m1);
            this.Session["abc"] = "abc;" + m1.Name;
            return Redirect("/Product/MenFormal");
        }

        public ActionResult AddtoCartWomenCasual()
        {
            int id = Convert.ToInt32(Request["pid"].ToString());
            WomenCasual w = db.WomenCasuals.Find(id);
            WomenCasual w1 = new WomenCasual();
            w1.Name = w.Name;
            w1.Price = w.Price;
            listwc.Add(w1);
            this.Session["abc"] = "abc;" + w1.Name;
            return Redirect("/Product/WomenCasual");
        }

        public ActionResult AddtoCartWomenFancy()
        {
            int id = Convert.ToInt32(Request["pid"].ToString());
            WomenFancy w = db.WomenFancies.Find(id);
            WomenFancy w1 = new WomenFancy();
            w1.Name = w.Name;
            w1.Price = w.Price;
            listwf.Add(w1);
            this.Session["abc"] = "abc;" + w1.Name;
            return Redirect("/Product/WomenFancy");
        }

        public ActionResult AddtoCartWomenFormal()
        {
            int id = Convert.ToInt32(Request["pid"].ToString());
            WomenFormal w = db.WomenFormals.Find(id);
            WomenFormal w1 = new WomenFormal();
            w1.Name = w.Name;
            w1.Price = w.Price;
            listwfo.Add(w1);
            this.Session["abc"] = "abc;" + w1.Name;
            return Redirect("/Product/WomenFormal");
        }

        public ActionResult AddtoCartKidsCasual()
        {
            int id = Convert.ToInt32(Request["pid"].ToString());
            KisdsCasual k = db.KisdsCasuals.Find(id);
            KisdsCasual k1 = new KisdsCasual();
            k1.Name = k.Name;
            k1.Price = k.Price;
            listkc.Add(k1);
            this.Session["abc"] = "abc;" + k1.Name;
            // The path uses the "KisdsCasual" spelling to match the ProductController action name.
            return Redirect("/Product/KisdsCasual");
        }

        public ActionResult AddtoCartKidsFancy()
        {
            int id = Convert.ToInt32(Request["pid"].ToString());
            KidsFancy k = db.KidsFancies.Find(id);
            KidsFancy k1 = new KidsFancy();
            k1.Name = k.Name;
            k1.Price = k.Price;
            listkf.Add(k1);
            this.Session["abc"] = "abc;" + k1.Name;
            return Redirect("/Product/KidsFancy");
        }

        public ActionResult AddtoCartKidsFormal()
        {
            int id = Convert.ToInt32(Request["pid"].ToString());
            KidsFormal k = db.KidsFormals.Find(id);
            KidsFormal k1 = new KidsFormal();
            k1.Name = k.Name;
            k1.Price = k.Price;
            listkfo.Add(k1);
            this.Session["abc"] = "abc;" + k1.Name;
            return Redirect("/Product/KidsFormal");
        }

        //Checkout action
        public ActionResult CheckOut()
        {
            this.Session["abc"] = null;
            // A fresh list each time means calling CheckOut twice does not duplicate entries; the
            // category lists stay untouched until GenBill.
            listo = new List<Order>();
            Order k;
            // Order output follows these loops: men, then women, then kids, with kids formal
            // before kids fancy; one MenFancy and one KisdsCasual give [MenFancy, KisdsCasual].
            foreach (MenCasual k1 in listmc)
            {
                  k = new Order();
                 k.Name = k1.Name;  
                k.Price = k1.Price;
                listo.Add(k);                
            }
            foreach (MenFancy k1 in listmf)
            {
                k = new Order();
                k.Name = k1.Name;
                k.Price = k1.Price;
                listo.Add(k);
            }
            foreach (MenFormal k1 in listmfo)
            {
                k = new Order();
                k.Price = k1.Price;
                k.Name = k1.Name;
                listo.Add(k);
            }
            foreach (WomenCasual k1 in listwc)
            {
                k = new Order();
                k.Price = k1.Price;
                k.Name = k1.Name;
                listo.Add(k);
            }
            foreach (WomenFancy k1 in listwf)
            {
                k = new Order();
                k.Price = k1.Price;
                k.Name = k1.Name;
                listo.Add(k);
            }
            foreach (WomenFormal k1 in listwfo)
            {
                k = new Order();
                k.Price = k1.Price;
                k.Name = k1.Name;
                listo.Add(k);
            }
            foreach (KisdsCasual k1 in listkc)
            {
                k = new Order();
                k.Price = k1.Price;
                k.Name = k1.Name;
                listo.Add(k);
            }
            foreach (KidsFormal k1 in listkfo)
            {
                k = new Order();
                k.Price = k1.Price;
                k.Name = k1.Name;
                listo.Add(k);
            }
            foreach (KidsFancy k1 in listkf)
            {
                k = new Order();
                k.Price = k1.Price;
                k.Name = k1.Name;
                listo.Add(k);
            }
                return View(listo);
        }
        //GenerateBill action
        public ActionResult GenBill()
        {
            // Totals whole numbers only: Prices "300" and "450" give 750, while a price like
            // "12.5" makes Convert.ToInt32 throw.
            int sum = 0;
            
            Order o1 = new Order();
            foreach (Order o2 in listo)
            {
                sum += Convert.ToInt32(o2.Price);
                // Name starts null and null concatenates as empty, so items "Shirt" and "Cap" give
                // "Shirt,Cap," with a trailing comma.
                o1.Name = o1.Name + o2.Name + ",";
            }
            o1.Price = sum.ToString();
            
            // Today's local date at midnight, turned into text with the current culture's format.
            o1.Date = DateTime.Today.ToString();
            // Saved before the reset below, so if saveOrder throws the cart is left intact for
            // another try.
            orderObj.saveOrder(o1);
            // Clears all nine category lists and listo, so the next visit to CheckOut starts from
            // an empty cart.
            listmc = new List<MenCasual>();
            listmf = new List<MenFancy>();
            listmfo = new List<MenFormal>();
            listwc = new List<WomenCasual>();
            listwf = new List<WomenFancy>();
            listwfo = new List<WomenFormal>();
            listkc = new List<KisdsCasual>();
            listkf = new List<KidsFancy>();
            listkfo = new List<KidsFormal>();
            listo = new List<Order>();
           // The total reaches the view both through ViewBag and as the model.
           ViewBag.sum = sum;
             return View(sum);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
