/*
 * An email row, whose text comes in Turkish, English and Arabic columns.
 */
namespace Model
{
    public class EmailList
    {
        public int ID { get; set; }
        public string Email { get; set; }
        public string Text { get; set; }
        public string TextEn { get; set; }
        public string TextAr { get; set; }
    }
}
