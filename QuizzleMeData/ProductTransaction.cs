/*
 * Records one product purchase by a user: the app's product code and the platform's own code,
 * status and type, the platform transaction id and reference, description, locale, prices, granted
 * value, and purchase, refund, entry and update dates.
 */
using System;

namespace QuizzleMeData
{
    public class ProductTransaction
    {
        public string Id { get; set; }
        public string QuizUserId { get; set; }
        public string ProductCode { get; set; }
        public string PlatformProductCode { get; set; }
        public ProductTransactionStatus TransactionStatus { get; set; }
        public ProductTransactionType TransactionType { get; set; }
        public string TransactionId { get; set; }
        public string TransactionReference { get; set; }
        public ProductItemType ProductType { get; set; }
        public string Platform { get; set; }
        public string ProductDescription { get; set; }
        public string CountryCode { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// ProductPrice and TradePrice are decimal, so currency amounts are held in exact base-10
        /// form.
        /// </summary>
        public decimal ProductPrice { get; set; }
        public decimal TradePrice { get; set; }
        public long ProductValue { get; set; }
        public DateTime PurchaseDate { get; set; }
        public DateTime RefundDate { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }

        public ProductTransaction()
        {
        }
    }


}
