/*
 * Describes a question sub-category under a parent category: its status, name, description, three
 * example questions, country and language, and entry and update dates.
 */
using System;

namespace QuizzleMeData
{
    public class QuestionSubCategory
    {
        public string Id { get; set; }
        public string CategoryId { get; set; }
        public QuestionSubCategoryStatus Status { get; set; }
        public string Name { get; set; }   
        public string Description { get; set; }
        public string ExampleQuestion1 { get; set; }
        public string ExampleQuestion2 { get; set; }
        public string ExampleQuestion3 { get; set; }
        public string CountryCode { get; set; }
        public string LanguageCode { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }

        public QuestionSubCategory()
        {
        }
    }
}
