/*
 * Checks that a category's product comes with its own images and the language's columns, that the
 * list form holds the same product, and that a category without products gives null or an empty
 * list.
 */
using Model;
using Xunit;
using static Definitions.Constants;
using static PageManagers.Tests.TestDatabase;

namespace PageManagers.Tests
{
    public class ProductTests
    {
        [Theory]
        [InlineData(CurrentLanguageTextEnum.en, "")]
        [InlineData(CurrentLanguageTextEnum.en_Us, "En")]
        [InlineData(CurrentLanguageTextEnum.ar, "Ar")]
        public void ProductOfCategoryComesWithItsOwnImages(CurrentLanguageTextEnum language, string suffix)
        {
            using (new TestDatabase(
                Named(new Product { ProductID = 10, CatID = 5 }),
                Named(new ProductImage { ImageID = 1, ProductID = 10 }),
                Named(new ProductImage { ImageID = 2, ProductID = 5 })))
            {
                var product = ProductInfoManager.GetProductInfo(language, 5);

                Assert.Equal(5, product.CategoryID);
                Assert.Equal(10, product.ProductID);
                // FilePath has no language variants, so it reads FilePath in every case.
                Assert.Equal("FilePath", product.FilePath);
                Assert.Equal("Content" + suffix, product.Content);
                var image = Assert.Single(product.ImageList);
                Assert.Equal(1, image.ID);
                Assert.Equal(10, image.ProductID);
                // The image path and embed have no language variants, so they are the same for
                // every language.
                Assert.Equal("/product/ImageURL", image.ImageSource);
                Assert.Equal("Embed", image.Embed);
                Assert.Equal("Name" + suffix, image.Title);
                Assert.Equal("Description" + suffix, image.Description);
            }
        }

        [Theory]
        [InlineData(CurrentLanguageTextEnum.en, "")]
        [InlineData(CurrentLanguageTextEnum.en_Us, "En")]
        [InlineData(CurrentLanguageTextEnum.ar, "Ar")]
        public void ProductListHoldsTheCategorysProduct(CurrentLanguageTextEnum language, string suffix)
        {
            using (new TestDatabase(Named(new Product { ProductID = 10, CatID = 5 })))
            {
                var info = Assert.Single(ProductInfoManager.GetProductInfoList(language, 5));

                Assert.Equal(5, info.CategoryID);
                Assert.Equal(10, info.ProductID);
                Assert.Equal("Content" + suffix, info.Content);
            }
        }

        [Fact]
        public void CategoryWithoutProductGivesNullOrAnEmptyList()
        {
            using (new TestDatabase(Named(new Product { ProductID = 10, CatID = 5 })))
            {
                // 10 is the product's own ID but no category's, so both calls are expected to find
                // nothing.
                Assert.Null(ProductInfoManager.GetProductInfo(CurrentLanguageTextEnum.en, 10));
                Assert.Empty(ProductInfoManager.GetProductInfoList(CurrentLanguageTextEnum.en, 10));
            }
        }
    }
}
