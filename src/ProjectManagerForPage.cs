/*
 * Maps every project from ProjectManager.GetProjects, in source order, to a ProjectPage. Each page
 * gets an image path, display dates, and the name and description for the requested language.
 */
using Definitions;
using Managers;
using System.Collections.Generic;

namespace PageManagers
{
    public static class ProjectManagerForPage
    {
        public static List<ProjectPage> GetProjectList(Constants.CurrentLanguageTextEnum language)
        {
            var entityList = ProjectManager.GetProjects();

            var list = new List<ProjectPage>();

            foreach (var entity in entityList)
            {
                ProjectPage projectPage = new ProjectPage
                {
                    ID = entity.ID,
                    CategoryID = (entity.CategoryID == null) ? 0 : entity.CategoryID.Value,
                    ImagePath = string.Format("/projects/{0}", entity.ImageURL),

                    StartDate = entity.StartDate != null ? entity.StartDate.Value.ToShortDateString() : "-",
                    EndDate = entity.EndDate != null ? entity.EndDate.Value.ToShortDateString() : "-"

                };


                switch (language)
                {
                    case Constants.CurrentLanguageTextEnum.en:
                        projectPage.Description = entity.Description;
                        projectPage.Name = entity.Name;
                        break;
                    case Constants.CurrentLanguageTextEnum.en_Us:
                        projectPage.Description = entity.DescriptionEn;
                        projectPage.Name = entity.NameEn;
                        break;
                    case Constants.CurrentLanguageTextEnum.ar:
                        projectPage.Description = entity.DescriptionAr;
                        projectPage.Name = entity.NameAr;
                        break;
                    // Unlisted language values fall back to the unsuffixed fields, just as the en
                    // case does.
                    default:
                        projectPage.Description = entity.Description;
                        projectPage.Name = entity.Name;
                        break;
                }

                list.Add(projectPage);
            }

            return list;
        }


    }
}
