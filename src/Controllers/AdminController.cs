/*
 * Serves admin views and saves posted student records, but only when the session role set at login
 * is admin.
 */
using MvcApplication1.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace MvcApplication1.Controllers
{
    public class AdminController : Controller
    {
        dbEntities5 db = new dbEntities5();
        public ActionResult Index()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Students(student st)
        {
            // A missing session entry casts to null, fails this check and redirects to login.
            if ((string)Session["typeo"] != "admin") return Redirect("~/Home/login_signup");
            db.students.Add(st);

            db.SaveChanges();
            return Redirect("~/Admin/index");
        }
        public ActionResult addStudent()
        {
            return View();
        }
    }
}
