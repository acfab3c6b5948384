/*
 * A product row; CatID ties it to a category and content is per language.
 */
namespace Model
{
    public class Product
    {
        public int ProductID { get; set; }
        public int? CatID { get; set; }
        public string FilePath { get; set; }
        public string Content { get; set; }
        public string ContentEn { get; set; }
        public string ContentAr { get; set; }
    }
}
