/*
 * Checks that category view items take the chosen language's columns, sort by ID and map a missing
 * parent to 0, and that a category lacking an image in the language gets an empty image path.
 */
using Model;
using Xunit;
using static Definitions.Constants;
using static PageManagers.Tests.TestDatabase;

namespace PageManagers.Tests
{
    public class CategoryTests
    {
        [Theory]
        [InlineData(CurrentLanguageTextEnum.en, "", "tr")]
        [InlineData(CurrentLanguageTextEnum.en_Us, "En", "en")]
        [InlineData(CurrentLanguageTextEnum.ar, "Ar", "ar")]
        public void CategoriesTakeTheLanguagesColumns(CurrentLanguageTextEnum language, string suffix, string folder)
        {
            // For en_Us the expected name is NameEn and the image path
            // /areas_of_activity/category/en/ImageURLEn: the language's folder followed by the
            // column's value.
            using (new TestDatabase(Named(new Category { ID = 3, ItemOrder = 7 }), Named(new Category { ID = 4, ParentCategoryID = 3 })))
            {
                var list = CategoryInfoManager.GetCategoryInfoList(language);

                Assert.Equal(2, list.Count);
                Assert.Equal(3, list[0].CategoryID);
                // Category 3's ParentCategoryID is null, which the view item is expected to show
                // as 0.
                Assert.Equal(0, list[0].ParentCategory);
                Assert.Equal(7, list[0].ItemOrder);
                Assert.Equal("Name" + suffix, list[0].Name);
                Assert.Equal("Link" + suffix, list[0].Link);
                Assert.Equal("/areas_of_activity/category/" + folder + "/ImageURL" + suffix, list[0].ImagePath);
                Assert.Equal(3, list[1].ParentCategory);
            }
        }

        [Theory]
        [InlineData(CurrentLanguageTextEnum.en, null)]
        [InlineData(CurrentLanguageTextEnum.en_Us, "c.jpg")]
        [InlineData(CurrentLanguageTextEnum.ar, "c.jpg")]
        public void CategoryWithoutImageInTheLanguageHasEmptyPath(CurrentLanguageTextEnum language, string turkishImage)
        {
            // Not Named, so every other text column is null; for en_Us and ar the Turkish image
            // c.jpg must not stand in for the missing one.
            using (new TestDatabase(new Category { ID = 1, ImageURL = turkishImage }))
            {
                Assert.Equal(string.Empty, Assert.Single(CategoryInfoManager.GetCategoryInfoList(language)).ImagePath);
            }
        }
    }
}
