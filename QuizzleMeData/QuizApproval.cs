/*
 * Collects individual quiz masters' approval decisions for one quiz; the list starts empty rather
 * than null.
 */
using System.Collections.Generic;
namespace QuizzleMeData
{
    public class QuizApproval
    {
        public string Id { get; set; }
        public string QuizId { get; set; }
        public List<QuizUserApproval> QuizUserApprovals = new List<QuizUserApproval>();
    }
}
