/*
 * A product of a category in one language, carrying its content, file path and its images.
 */
using System.Collections.Generic;

namespace Definitions
{
    public class ProductInfo
    {
        public int CategoryID { get; set; }
        public int ProductID { get; set; }
        public string FilePath { get; set; }
        public string Content { get; set; }
        public List<ImageInfo> ImageList { get; set; }
    }
}
