/*
 * A sub-category lookup item under a parent category, with name and colour.
 */
namespace QuizzleMeData
{
    public class QuizSubCategory : Item
    {
        public string CategoryId { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
    }
}
