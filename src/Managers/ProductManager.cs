using Model;
using System.Collections.Generic;
using System.Linq;

namespace Managers
{
    public static class ProductManager
    {
        /// <summary>
        /// The first product, by key, whose CatID is the given category; null when there is none.
        /// </summary>
        public static Product GetProduct(int categoryId)
        {
            using (var context = new SiteContext())
            {
                return context.Products.Where(entity => entity.CatID == categoryId).OrderBy(entity => entity.ProductID).FirstOrDefault();
            }
        }

        public static List<ProductImage> GetProductImages(int productId)
        {
            using (var context = new SiteContext())
            {
                return context.ProductImages.Where(entity => entity.ProductID == productId).OrderBy(entity => entity.ImageID).ToList();
            }
        }
    }
}
