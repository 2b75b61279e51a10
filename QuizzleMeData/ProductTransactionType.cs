/*
 * Kind of product transaction: a purchase or a refund.
 */
namespace QuizzleMeData
{
    public enum ProductTransactionType
    {
        Purchase,
        Refund
    }
}
