/*
 * Produces the main slider entries from CategoryManager.GetMainCategoryList, with one entry per
 * main category. Each entry gets an ID, a localized name, an inner-image path and a link into the
 * activity-areas section for the requested language. Path and link are built from fixed prefixes
 * on every call, and nothing is cached.
 */
using Definitions;
using Managers;
using System;
using System.Collections.Generic;

namespace PageManagers
{
    public static class MainSliderManager
    {
        public static List<MainSlider> GetMainSlider(Constants.CurrentLanguageTextEnum language)
        {
            var entityList = CategoryManager.GetMainCategoryList();

            var sliderList = new List<MainSlider>();

            foreach (var entity in entityList)
            {
                // ID is set before the switch because it does not depend on the language.
                var mainSlider = new MainSlider
                {
                    ID = entity.ID
                };


                switch (language)
                {
                    case Constants.CurrentLanguageTextEnum.en:
                        mainSlider.Name = entity.Name;
                        // No empty check guards the image here. "x.jpg" gives
                        // "/areas_of_activity/category/inner/tr/x.jpg", while a null or empty
                        // InnerImageURL gives a path that ends in "/tr/".
                        mainSlider.Path = string.Format("{0}/tr/{1}", "/areas_of_activity/category/inner/".TrimEnd('/'), entity.InnerImageURL);
                        // The en case links under "/tr/faaliyet-alanlari/", so Link "steel"
                        // becomes "/tr/faaliyet-alanlari/steel".
                        mainSlider.Link = string.Format("/tr/faaliyet-alanlari/{0}", entity.Link);
                        break;
                    case Constants.CurrentLanguageTextEnum.en_Us:
                        mainSlider.Name = entity.NameEn;
                        mainSlider.Path = string.Format("{0}/en/{1}", "/areas_of_activity/category/inner/".TrimEnd('/'), entity.InnerImageURLEn);
                        // This link is built as "/en/areas-of-activity/" plus LinkEn, and the
                        // Arabic case below uses "/ar/" in the same form.
                        mainSlider.Link = string.Format("/en/areas-of-activity/{0}", entity.LinkEn);
                        break;
                    case Constants.CurrentLanguageTextEnum.ar:
                        mainSlider.Name = entity.NameAr;
                        mainSlider.Path = string.Format("{0}/ar/{1}", "/areas_of_activity/category/inner/".TrimEnd('/'), entity.InnerImageURLAr);
                        mainSlider.Link = string.Format("/ar/areas-of-activity/{0}", entity.LinkAr);
                        break;
                    // Unlisted language values repeat the en case exactly: the unsuffixed name,
                    // the "/tr/" image folder and the same link prefix.
                    default:
                        mainSlider.Name = entity.Name;
                        mainSlider.Path = string.Format("{0}/tr/{1}", "/areas_of_activity/category/inner/".TrimEnd('/'), entity.InnerImageURL);
                        mainSlider.Link = string.Format("/tr/faaliyet-alanlari/{0}", entity.Link);
                        break;
                }

                sliderList.Add(mainSlider);
            }

            return sliderList;

        }
    }
}
