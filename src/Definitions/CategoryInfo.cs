/*
 * One category as shown in a single language's view, holding its name, link and image path.
 */
namespace Definitions
{
    public class CategoryInfo
    {
        public int CategoryID { get; set; }
        public int ParentCategory { get; set; }
        public int? ItemOrder { get; set; }
        public string Link { get; set; }
        public string ImagePath { get; set; }
        public string Name { get; set; }
    }
}
