/*
 * A page row; its name, link and content each have a Turkish column plus En and Ar variants for
 * English and Arabic.
 */
namespace Model
{
    public class Page
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameEn { get; set; }
        public string NameAr { get; set; }
        public string Link { get; set; }
        public string LinkEn { get; set; }
        public string LinkAr { get; set; }
        public string Content { get; set; }
        public string ContentEn { get; set; }
        public string ContentAr { get; set; }
    }
}
