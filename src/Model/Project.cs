/*
 * A project row with an optional category, optional start and end dates, and name and description
 * in Turkish, English and Arabic.
 */
using System;

namespace Model
{
    public class Project
    {
        public int ID { get; set; }
        public int? CategoryID { get; set; }
        public string ImageURL { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Name { get; set; }
        public string NameEn { get; set; }
        public string NameAr { get; set; }
        public string Description { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
    }
}
