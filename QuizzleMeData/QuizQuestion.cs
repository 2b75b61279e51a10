/*
 * A single question with its answer text, list of choices and an optional resource given by URL
 * and MIME type, tagged with category, sub-category, author and info record id.
 */
using System.Collections.Generic;
namespace QuizzleMeData
{
    public class QuizQuestion
    {
        public string QuizQuestionInfoId { get; set; }
        public string CategoryId { get; set; }
        public string SubCategoryId { get; set; }
        public string QuizMasterId { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
        public List<string> Choices { get; set; }
        public string ResourceUrl { get; set; }
        public string ResourceMimeType { get; set; }
    }
}
