/*
 * Whether a product is durable or consumable.
 */
namespace QuizzleMeData
{
    public enum ProductItemType
    {
        Durable,
        Consumable
    }
}
