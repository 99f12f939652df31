/*
 * Serves the student area's index view; it makes no role check and touches no data.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MvcApplication1.Models;

namespace MvcApplication1.Controllers
{
    public class StudentController : Controller
    {
        
        // GET: Student
        public ActionResult Index()
        {
            return View();
        }
    }
}
