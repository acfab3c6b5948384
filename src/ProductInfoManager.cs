/*
 * Builds ProductInfo view objects for a product looked up through ProductManager.GetProduct, with
 * content chosen by language. GetProductInfo also attaches the product's images by calling
 * GetImageInfoList with the ProductID taken from the loaded entity. GetImageInfoList maps
 * ProductManager.GetProductImages into ImageInfo items. GetProductInfoList wraps a smaller mapping
 * of the same lookup in a list.
 */
using Definitions;
using Managers;
using Model;
using System.Collections.Generic;

namespace PageManagers
{
    public static class ProductInfoManager
    {
        /// <summary>
        /// Private helper that maps each image of the product to an ImageInfo, adding a fixed
        /// "/product/" prefix and the localized title and description.
        /// </summary>
        static List<ImageInfo> GetImageInfoList(Constants.CurrentLanguageTextEnum language, int productId)
        {
            var entityList = ProductManager.GetProductImages(productId);

            var list = new List<ImageInfo>();

            ImageInfo imageInfo;

            foreach (var entity in entityList)
            {
                imageInfo = new ImageInfo
                {
                    ID = entity.ImageID,
                    ProductID = entity.ProductID == null ? 0 : entity.ProductID.Value,
                    ImageSource = string.Format("{0}{1}", "/product/", entity.ImageURL),
                    Embed = entity.Embed
                    
                };

                switch (language)
                {
                    case Constants.CurrentLanguageTextEnum.en:
                        imageInfo.Description = entity.Description;
                        imageInfo.Title = entity.Name;
                        break;
                    case Constants.CurrentLanguageTextEnum.en_Us:
                        imageInfo.Description = entity.DescriptionEn;
                        imageInfo.Title = entity.NameEn;
                        break;
                    case Constants.CurrentLanguageTextEnum.ar:
                        imageInfo.Description = entity.DescriptionAr;
                        imageInfo.Title = entity.NameAr;
                        break;
                    default:
                        imageInfo.Description = entity.Description;
                        imageInfo.Title = entity.Name;
                        break;
                }

                list.Add(imageInfo);
            }

            return list;

        }

        /// <summary>
        /// The categoryID argument is passed unchanged as the key to ProductManager.GetProduct.
        /// Null is returned when that call finds nothing, so callers must check the result before
        /// using it.
        /// </summary>
        public static ProductInfo GetProductInfo(Constants.CurrentLanguageTextEnum language, int categoryID)
        {
            var entity = ProductManager.GetProduct(categoryID);

            if (entity == null)
                return null;

            var productInfo = new ProductInfo
            {
                CategoryID = entity.CatID == null ? 0 : entity.CatID.Value,
                ProductID = entity.ProductID,
                FilePath = entity.FilePath
            };


            switch (language)
            {
                case Constants.CurrentLanguageTextEnum.en:
                    productInfo.Content = entity.Content;
                    break;
                case Constants.CurrentLanguageTextEnum.en_Us:
                    productInfo.Content = entity.ContentEn;
                    break;
                case Constants.CurrentLanguageTextEnum.ar:
                    productInfo.Content = entity.ContentAr;
                    break;
                default:
                    productInfo.Content = entity.Content;
                    break;
            }

            // Images are loaded last, using the ProductID from the entity rather than the
            // argument. The same language is passed, so image titles match the content language.
            productInfo.ImageList = GetImageInfoList(language, productInfo.ProductID);
            return productInfo;
        }


        /// <summary>
        /// Returns an empty list when the store has no product for the given id.
        /// </summary>
        public static List<ProductInfo> GetProductInfoList(Constants.CurrentLanguageTextEnum language, int categoryID)
        {
            var entity = ProductManager.GetProduct(categoryID);

            var list = new List<ProductInfo>();

            if (entity == null)
                return list;

            // Only CategoryID, ProductID and Content are set here; FilePath and ImageList keep
            // their default values, and no images are loaded. The returned list holds at most one
            // item.
            ProductInfo info = new ProductInfo
            {
                CategoryID = entity.CatID==null?0:entity.CatID.Value,
                ProductID = entity.ProductID,

            };

            switch (language)
            {
                case Constants.CurrentLanguageTextEnum.en:
                    info.Content = entity.Content;
                    break;
                case Constants.CurrentLanguageTextEnum.en_Us:
                    info.Content = entity.ContentEn;
                    break;
                case Constants.CurrentLanguageTextEnum.ar:
                    info.Content = entity.ContentAr;
                    break;
                default:
                    info.Content = entity.Content;
                    break;
            }

            list.Add(info);
            return list;

        }


    }
}
