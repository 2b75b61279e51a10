/*
 * A user's progress in one category or sub-category, with its name, description and colour.
 */
namespace QuizzleMeData
{
    public class QuizUserCategoryStats
    {
        public string CategoryId { get; set; }
        public string SubCategoryId { get; set; }
        public string CategoryName { get; set; }
        public string CategoryDescription { get; set; }
        public string CategoryColor { get; set; }
        public double QuizzesPlayed { get; set; }
        public double QuizCount { get; set; }

        /// <summary>
        /// Computed on each read, not stored: QuizzesPlayed as a percentage of QuizCount, so 3 of
        /// 12 gives 25; a zero QuizCount returns 0 rather than NaN or infinity.
        /// </summary>
        public double PercentComplete
        {
            get
            {
                if (QuizCount == 0)
                {
                    return 0;
                }
                else
                {
                    return (QuizzesPlayed / QuizCount) * 100.0;
                }
            }
        }
    }
}
