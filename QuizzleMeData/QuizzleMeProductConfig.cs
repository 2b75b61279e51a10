using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuizzleMeData
{
    /// <summary>
    /// Configuration of the Products recognised by QuizzleMe
    /// </summary>
    public class ProductItemConfig
    {
        /// <summary>
        /// Defines the product in a generic style that can be mapped to a platform specific product code
        /// </summary>
        public String ProductCode;

        /// <summary>
        /// Defines if its a Durable or a Consumable
        /// </summary>
        public ProductItemType ProductType;

        /// <summary>
        /// Apple IOS Product Code that maps to the ProductCode
        /// </summary>
        public String iOSProductCode;

        /// <summary>
        /// Google Android Product Code that maps to the ProductCode
        /// </summary>
        public String AndroidProductCode;

        /// <summary>
        /// Microsoft Windows Phone Product Code that maps to the ProductCode
        /// </summary>
        public String WindowsPhoneProductCode;

        /// <summary>
        /// Microsoft Silverlight Product Code that maps to the ProductCode
        /// </summary>
        public String SilverlightProductCode;

        /// <summary>
        /// Display name of the Product
        /// </summary>
        public String Name;

        /// <summary>
        /// Value of the product
        /// </summary>
        public Int64 Value;

        /// <summary>
        /// Comparison is ordinal and case-sensitive against the platform constants; an unknown
        /// platform returns null, and a null Platform throws.
        /// </summary>
        public String GetPlatformProductCode(String Platform)
        {
            if (Platform.CompareTo(QuizzleMeConstants.PlatformiOS) == 0)
                return this.iOSProductCode;
            if (Platform.CompareTo(QuizzleMeConstants.PlatformAndroid) == 0)
                return this.AndroidProductCode;
            if (Platform.CompareTo(QuizzleMeConstants.PlatformWindowsPhone) == 0)
                return this.WindowsPhoneProductCode;
            if (Platform.CompareTo(QuizzleMeConstants.PlatformSilverlight) == 0)
                return this.SilverlightProductCode;
            return null;
        }
    }

    /// <summary>
    /// Configuration for all the Product Codes supported
    /// </summary>
    public class QuizzleMeProductConfig
    {
        /// <summary>
        /// Products that can only be purchase once
        /// Sometimes referred to as non-consumables
        /// </summary>
        public List<ProductItemConfig> QuizzleMeDurableProducts = new List<ProductItemConfig>();

        /// <summary>
        /// Products that can be purchased multiple times
        /// </summary>
        public List<ProductItemConfig> QuizzleMeConsumableProducts = new List<ProductItemConfig>();

        /// <summary>
        /// Durable products are searched before consumables, so a code present in both resolves to
        /// the durable one. Matching is case-sensitive; an unknown code returns null.
        /// </summary>
        public ProductItemConfig GetProductByProductCode(String ProductCode)
        {
            foreach (ProductItemConfig pro in this.QuizzleMeDurableProducts)
                if (ProductCode.CompareTo(pro.ProductCode) == 0)
                    return pro;

            foreach (ProductItemConfig pro in this.QuizzleMeConsumableProducts)
                if (ProductCode.CompareTo(pro.ProductCode) == 0)
                    return pro;

            return null;
        }
    }
}
