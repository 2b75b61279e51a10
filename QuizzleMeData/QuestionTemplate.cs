/*
 * A named question pattern owned by a quiz master in a category and sub-category, with a template
 * string and a jagged array of choice option sets.
 */
namespace QuizzleMeData
{
    public class QuestionTemplate
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string QuizMasterId { get; set; }
        public string CategoryId { get; set; }
        public string SubCategoryId { get; set; }
        public string Template { get; set; }
        public string[][] ChoicesOptions { get; set; }
    }
}
