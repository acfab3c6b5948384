/*
 * An image row tied to a product by ProductID, with one image URL and embed but per-language name
 * and description.
 */
using System.ComponentModel.DataAnnotations;

namespace Model
{
    public class ProductImage
    {
        /// <summary>
        /// Without this, Entity Framework could not find the key, as ImageID fits none of its
        /// naming conventions.
        /// </summary>
        [Key]
        public int ImageID { get; set; }
        public int? ProductID { get; set; }
        public string ImageURL { get; set; }
        public string Embed { get; set; }
        public string Name { get; set; }
        public string NameEn { get; set; }
        public string NameAr { get; set; }
        public string Description { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
    }
}
