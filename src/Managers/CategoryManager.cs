/*
 * Reads categories from the site database, either all or only the main ones, each sorted by ID.
 */
using Model;
using System.Collections.Generic;
using System.Linq;

namespace Managers
{
    public static class CategoryManager
    {
        public static List<Category> GetCategoryList()
        {
            using (var context = new SiteContext())
            {
                // ToList runs the query before the context is disposed; returning the bare query
                // would fail once enumerated outside the using block.
                return context.Categories.OrderBy(entity => entity.ID).ToList();
            }
        }

        /// <summary>
        /// The main categories are those with no parent.
        /// </summary>
        public static List<Category> GetMainCategoryList()
        {
            using (var context = new SiteContext())
            {
                return context.Categories.Where(entity => entity.ParentCategoryID == null).OrderBy(entity => entity.ID).ToList();
            }
        }
    }
}
