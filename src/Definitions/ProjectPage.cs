/*
 * One project as shown in a language; its start and end dates are carried as already formatted
 * text.
 */
namespace Definitions
{
    public class ProjectPage
    {
        public int ID { get; set; }
        public int CategoryID { get; set; }
        public string ImagePath { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
    }
}
