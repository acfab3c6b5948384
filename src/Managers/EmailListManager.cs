/*
 * Returns every email list row, sorted by ID, read in a fresh context that is closed before
 * returning.
 */
using Model;
using System.Collections.Generic;
using System.Linq;

namespace Managers
{
    public static class EmailListManager
    {
        public static List<EmailList> GetEmailList()
        {
            using (var context = new SiteContext())
            {
                return context.EmailLists.OrderBy(entity => entity.ID).ToList();
            }
        }
    }
}
