/*
 * Returns every page row sorted by ID, materialised before its own context is disposed.
 */
using Model;
using System.Collections.Generic;
using System.Linq;

namespace Managers
{
    public static class PageManager
    {
        public static List<Page> GetPageList()
        {
            using (var context = new SiteContext())
            {
                return context.Pages.OrderBy(entity => entity.ID).ToList();
            }
        }
    }
}
