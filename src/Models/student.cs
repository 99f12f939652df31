/*
 * Plain data model holding a student's integer id and name.
 */
namespace MvcApplication1.Models
{
    public class student
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
