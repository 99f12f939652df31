/*
 * Serves the site's public and role home pages and handles signup, login and logout. Login looks a
 * user up by key, compares the password and stores the name and role in session. Other controllers
 * read the "typeo" role to gate actions, and logout clears it.
 */
using MvcApplication1.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace MvcApplication1.Controllers
{
    public class HomeController : Controller
    {   
        dbEntities5 db = new dbEntities5();
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult studentHome()
        {
            return View();
        }
        public ActionResult about()
        {
            return View();
        }
        public ActionResult adminHome()
        {
            return View();
        }
        public ActionResult teacherHome()
        {
            return View();
        }

        public ActionResult login_signup()
        {
            return View("login_signup");
        }
        public ActionResult contact()
        {
            return View();
        }
        public ActionResult logout()
        {
            // Only the role is cleared; Session["username"] stays set.
            Session["typeo"] = null;
            return Redirect("~/Home/index");
        }
        [HttpPost]
        public ActionResult signup(user newUser)
        {
            // Any type sent in the form is replaced, so every account saved here has the admin
            // role.
            newUser.type = "admin";

            db.users.Add(newUser);

            db.SaveChanges();
            return Redirect("~/Home/login_signup");
        }
        [HttpPost]
        public ActionResult login(string username1, string password1)
        {
            // Find matches the entity key, so username1 is looked up as that key; no match yields
            // null and a redirect to login.
            var user = db.users.Find(username1);
            if (user != null)
            {
                if (password1 == user.password)
                {
                    Session["username"] = username1;
                    if (user.type == "admin")
                    {
                        Session["typeo"] = "admin";
                        return Redirect("~/Home/adminHome");
                    }
                    else if (user.type == "teacher")
                    {
                        Session["typeo"] = "teacher";
                        return Redirect("~/Home/teacherHome");
                    }
                    else if(user.type == "student")
                    {
                        Session["typeo"] = "student";
                        return Redirect("~/Home/studentHome");
                    }

                    // A type outside the three known roles still stores the name but gets role
                    // "home", which the admin check rejects.
                    Session["typeo"] = "home";
                    return Redirect("~/Home/login_signup");
                }
                else
                {
                    // wrong password
                    return Redirect("~/Home/login_signup");
                }
            }

            return Redirect("~/Home/login_signup");
        }
    }
}
