/*
 * A category row, with each text column stored three times: unsuffixed for the Turkish site, En
 * for English and Ar for Arabic.
 */
namespace Model
{
    public class Category
    {
        public int ID { get; set; }
        /// <summary>
        /// Null marks a main category, the ones CategoryManager.GetMainCategoryList returns.
        /// </summary>
        public int? ParentCategoryID { get; set; }
        public int? ItemOrder { get; set; }
        public string Name { get; set; }
        public string NameEn { get; set; }
        public string NameAr { get; set; }
        public string Link { get; set; }
        public string LinkEn { get; set; }
        public string LinkAr { get; set; }
        public string ImageURL { get; set; }
        public string ImageURLEn { get; set; }
        public string ImageURLAr { get; set; }
        public string InnerImageURL { get; set; }
        public string InnerImageURLEn { get; set; }
        public string InnerImageURLAr { get; set; }
    }
}
