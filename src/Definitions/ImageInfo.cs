/*
 * One product image as shown in a language, with its source path, embed, title and description.
 */
namespace Definitions
{
    public class ImageInfo
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
        public string ImageSource { get; set; }
        public string Embed { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
    }
}
