/*
 * Builds a flat list of CategoryInfo view objects from every category returned by
 * CategoryManager.GetCategoryList, picking the name, link and image fields that match the
 * requested language. Each entity is mapped on its own, in source order, so the result has one
 * entry per category. No state is kept between calls, and callers rebuild any tree from
 * ParentCategory.
 */
using Definitions;
using Managers;
using System;
using System.Collections.Generic;

namespace PageManagers
{
    public static class CategoryInfoManager
    {
        public static List<CategoryInfo> GetCategoryInfoList(Constants.CurrentLanguageTextEnum language)
        {
            var entityList = CategoryManager.GetCategoryList();

            var list = new List<CategoryInfo>();

            foreach (var entity in entityList)
            {
                CategoryInfo categoryInfo = new CategoryInfo();
                categoryInfo.CategoryID = entity.ID;
                // A null ParentCategoryID is stored as 0, so a top-level category and a category
                // whose parent ID is 0 look the same to callers.
                categoryInfo.ParentCategory = entity.ParentCategoryID.HasValue ? entity.ParentCategoryID.Value : 0;
                categoryInfo.ItemOrder = entity.ItemOrder;

                switch (language)
                {
                    case Constants.CurrentLanguageTextEnum.en:
                        categoryInfo.Link = entity.Link;
                        // The base path is trimmed and then rejoined with a language folder.
                        // "/areas_of_activity/category/" becomes "/areas_of_activity/category", so
                        // ImageURL "a.png" gives "/areas_of_activity/category/tr/a.png". A null or
                        // empty URL gives an empty path rather than a bare folder.
                        categoryInfo.ImagePath = string.IsNullOrEmpty(entity.ImageURL) ? string.Empty : string.Format("{0}/tr/{1}", "/areas_of_activity/category/".TrimEnd('/'), entity.ImageURL);
                        categoryInfo.Name = entity.Name;
                        break;
                    case Constants.CurrentLanguageTextEnum.en_Us:
                        categoryInfo.Link = entity.LinkEn;
                        categoryInfo.ImagePath = string.IsNullOrEmpty(entity.ImageURLEn) ? string.Empty : string.Format("{0}/en/{1}", "/areas_of_activity/category/".TrimEnd('/'), entity.ImageURLEn);
                        categoryInfo.Name = entity.NameEn;
                        break;
                    case Constants.CurrentLanguageTextEnum.ar:
                        categoryInfo.Link = entity.LinkAr;
                        categoryInfo.ImagePath = string.IsNullOrEmpty(entity.ImageURLAr) ? string.Empty : string.Format("{0}/ar/{1}", "/areas_of_activity/category/".TrimEnd('/'), entity.ImageURLAr);
                        categoryInfo.Name = entity.NameAr;
                        break;
                    // Any other language value uses the same unsuffixed fields and "/tr/" folder
                    // as the en case.
                    default:
                        categoryInfo.Link = entity.Link;
                        categoryInfo.ImagePath = string.IsNullOrEmpty(entity.ImageURL) ? string.Empty : string.Format("{0}/tr/{1}", "/areas_of_activity/category/".TrimEnd('/'), entity.ImageURL);
                        categoryInfo.Name = entity.Name;
                        break;
                }

                list.Add(categoryInfo);
            }

            return list;

        }
    }
}
