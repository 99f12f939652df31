/*
 * Holds a login account: the name, the role string read at login (admin, teacher or student) and
 * the password compared directly.
 */
namespace MvcApplication1.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    public class user
    {
        public string username { get; set; }
        public string type { get; set; }
        public string password { get; set; }
    }
}
