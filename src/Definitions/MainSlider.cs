/*
 * One slide: a main category's name, image path and link.
 */
namespace Definitions
{
    public class MainSlider
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string Link { get; set; }
    }
}
