/*
 * Turns PageManager's pages into language-specific PageInfo objects and looks pages up by ID or by
 * link. GetPageList is the only mapping step. Both GetPageInfo overloads and GetPageLink call it
 * again and then filter, so each lookup fetches and maps every page before picking one. Lookups
 * use SingleOrDefault, so they expect at most one match.
 */
using Definitions;
using Managers;
using System.Collections.Generic;
using System.Linq;

namespace PageManagers
{
   public static class PageInfoManager
    {
        public static PageInfo GetPageInfo(int pageId, Constants.CurrentLanguageTextEnum language)
        {
            // Returns null when no page has this ID. SingleOrDefault throws
            // InvalidOperationException if more than one page does.
            return GetPageList(language).Where(entity=>entity.PageID==pageId).SingleOrDefault();
        }

        public static PageInfo GetPageInfo(string link, Constants.CurrentLanguageTextEnum language)
        {
            // The comparison is exact and case-sensitive against the link of the chosen language,
            // so a link from another language is not found. It returns null on no match and throws
            // on duplicate links.
            return GetPageList(language).Where(entity => entity.Link == link).SingleOrDefault();
        }


        /// <summary>
        /// Puts a language segment in front of the page's localized link; the en case and the
        /// default both use "tr". When no page matches, the link is null and string.Format renders
        /// it as empty, so the result is "/tr/" rather than null.
        /// </summary>
        public static string GetPageLink(int pageId, Constants.CurrentLanguageTextEnum language)
        {
            switch (language)
            {
                case Constants.CurrentLanguageTextEnum.en:

                    return string.Format("/{0}/{1}", "tr",
                         GetPageList(language).Where(entity => entity.PageID == pageId).Select(entity => entity.Link).SingleOrDefault());

                case Constants.CurrentLanguageTextEnum.en_Us:

                    return string.Format("/{0}/{1}", "en",
                        GetPageList(language).Where(entity => entity.PageID == pageId).Select(entity => entity.Link).SingleOrDefault());

                case Constants.CurrentLanguageTextEnum.ar:

                    return string.Format("/{0}/{1}", "ar",
                        GetPageList(language).Where(entity => entity.PageID == pageId).Select(entity => entity.Link).SingleOrDefault());

                default:

                    return string.Format("/{0}/{1}", "tr",
                       GetPageList(language).Where(entity => entity.PageID == pageId).Select(entity => entity.Link).SingleOrDefault());
            }
           
        }

        /// <summary>
        /// Maps every page in source order. PageID is set the same way for all languages, while
        /// Content, Link and Title come from the fields of the chosen language; unlisted language
        /// values use the unsuffixed fields.
        /// </summary>
        public static List<PageInfo> GetPageList(Constants.CurrentLanguageTextEnum language)
        {
            var entityList = PageManager.GetPageList();

            var list = new List<PageInfo>();

            foreach (var entity in entityList)
            {
                PageInfo pageInfo = new PageInfo
                {
                    PageID = entity.ID
                };

                switch (language)
                {

                    case Constants.CurrentLanguageTextEnum.en:
                        pageInfo.Content = entity.Content;
                        pageInfo.Link = entity.Link;
                        pageInfo.Title = entity.Name;
                        break;

                    case Constants.CurrentLanguageTextEnum.en_Us:
                        pageInfo.Content = entity.ContentEn;
                        pageInfo.Link = entity.LinkEn;
                        pageInfo.Title = entity.NameEn;
                        break;

                    case Constants.CurrentLanguageTextEnum.ar:
                        pageInfo.Content = entity.ContentAr;
                        pageInfo.Link = entity.LinkAr;
                        pageInfo.Title = entity.NameAr;
                        break;

                    default:
                        pageInfo.Content = entity.Content;
                        pageInfo.Link = entity.Link;
                        pageInfo.Title = entity.Name;
                        break;
                }

                list.Add(pageInfo);
            }

            return list;

        }
    }
}
