/*
 * Serves the teacher area's index view; it makes no role check and touches no data.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MvcApplication1.Models;

namespace MvcApplication1.Controllers
{
    public class TeacherController : Controller
    {
     
        // GET: Teacher
        public ActionResult Index()
        {
            return View();
        }
    }
}
