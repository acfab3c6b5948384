/*
 * A department's email address with its text in one language.
 */
namespace Definitions
{
    public class Departman
    {
        public string Email { get; set; }
        public string Text { get; set; }
    }
}
