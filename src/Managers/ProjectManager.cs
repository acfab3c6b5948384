/*
 * Returns every project row sorted by ID, reading them through a short-lived context of its own.
 */
using Model;
using System.Collections.Generic;
using System.Linq;

namespace Managers
{
    public static class ProjectManager
    {
        public static List<Project> GetProjects()
        {
            using (var context = new SiteContext())
            {
                return context.Projects.OrderBy(entity => entity.ID).ToList();
            }
        }
    }
}
