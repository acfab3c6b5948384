/*
 * One page's title, link and content in a single language.
 */
namespace Definitions
{
    public class PageInfo
    {
        public int PageID { get; set; }
        public string Content { get; set; }
        public string Link { get; set; }
        public string Title { get; set; }
    }
}
