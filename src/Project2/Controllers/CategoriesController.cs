/*
 * Handles account sign-up and sign-in. logup hands the bound User to the repository and returns
 * home. login requires both fields, then scans every stored user for the same username whose
 * stored BCrypt hash verifies the supplied password. On a match it puts the username in
 * Session["customer"]. CheckUserName reports as JSON whether a username is already taken.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using project2.Models;

namespace project2.Controllers
{
    public class CategoriesController : Controller
    {
        IUserRepository userObj;
        public CategoriesController(IUserRepository i)
        {
            userObj = i;
        }
        [HttpPost]
        public ActionResult login(User u1)
        {
            // Set when a field error already explains the failure, so the generic label only
            // appears when both fields were given but nothing matched.
            bool flag = false;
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
            if (u1.Username != null && u1.Password != null)
            {
                // Loads every user and checks them in order; the first match wins.
                List<User> l = userObj.userList();
                foreach (User u in l)
                {
                    // Username comparison is exact and case-sensitive; Verify rehashes the
                    // supplied password with the salt embedded in the stored hash.
                    if (u.Username == u1.Username && BCrypt.Net.BCrypt.Verify(u1.Password, u.Password))
                    {
                        flag = true;
                        Session["customer"] = u.Username;

                        return RedirectToAction("Index", "Home");
                    }
                }
            }
            if (!flag)
            {
                ViewBag.label = "Username or password invalid!";
            }
            // Failure re-renders the login view carrying the ModelState errors or the label.
            return View();
        }
        public ActionResult logup(User u1)
        {
            // No validation happens here before the bound User is saved.
            userObj.save(u1);
            return RedirectToAction("Index", "Home");
            
        }
        public ActionResult Signup()
        {
            
            return View();
        }
        public ActionResult Signin()
        {
            return View();
        }
        /// <summary>
        /// AllowGet lets the check be called with GET; true means the name already exists, false
        /// means it is free.
        /// </summary>
        public JsonResult CheckUserName(string uname)
        {
           
            List<User> l = userObj.userList();
            foreach (User u in l)
            {
                if (u.Username == uname)
                {
                    return Json(true, JsonRequestBehavior.AllowGet);
                }
            }

            return Json(false, JsonRequestBehavior.AllowGet);
        }

    }
            
}
