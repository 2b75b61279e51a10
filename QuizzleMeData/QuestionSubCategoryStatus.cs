/*
 * Lifecycle states of a question subcategory, with values from 1 to 3.
 */
namespace QuizzleMeData
{
    public enum QuestionSubCategoryStatus
    {
        New = 1,
        PendingApproval = 2,
        Active = 3
    }
}
