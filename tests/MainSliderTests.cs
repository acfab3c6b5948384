/*
 * Checks that the slider holds only categories without a parent, with the language's name, inner
 * image and link.
 */
using Model;
using Xunit;
using static Definitions.Constants;
using static PageManagers.Tests.TestDatabase;

namespace PageManagers.Tests
{
    public class MainSliderTests
    {
        [Theory]
        [InlineData(CurrentLanguageTextEnum.en, "", "tr", "/tr/faaliyet-alanlari/")]
        [InlineData(CurrentLanguageTextEnum.en_Us, "En", "en", "/en/areas-of-activity/")]
        [InlineData(CurrentLanguageTextEnum.ar, "Ar", "ar", "/ar/areas-of-activity/")]
        public void SlidesShowOnlyMainCategoriesInTheirLanguage(CurrentLanguageTextEnum language, string suffix, string folder, string linkPrefix)
        {
            // Category 1 has parent 2, so only category 2 may become a slide.
            using (new TestDatabase(Named(new Category { ID = 1, ParentCategoryID = 2 }), Named(new Category { ID = 2 })))
            {
                var slide = Assert.Single(MainSliderManager.GetMainSlider(language));

                Assert.Equal(2, slide.ID);
                Assert.Equal("Name" + suffix, slide.Name);
                Assert.Equal("/areas_of_activity/category/inner/" + folder + "/InnerImageURL" + suffix, slide.Path);
                // For en the expected link is /tr/faaliyet-alanlari/Link: a per-language prefix
                // followed by the value of the Turkish link column.
                Assert.Equal(linkPrefix + "Link" + suffix, slide.Link);
            }
        }
    }
}
