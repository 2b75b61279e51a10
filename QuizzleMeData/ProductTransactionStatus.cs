/*
 * Processing status of a product transaction: new, verified, or error.
 */
namespace QuizzleMeData
{
    public enum ProductTransactionStatus{
        New,
        Verified,
        Error        
    }
}
