/*
 * Chooses hot-topic category lists by country, and maps UTM terms to a category id, using
 * configuration serialized from XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace QuizzleMeData
{
    public class HotTopicsConfig
    {
        public List<HotTopicConfig> HotTopics;
        /// <summary>
        /// Collection of CategoryIds related to a UtmTerm, used for hottopics
        /// </summary>
        public List<CategoriesByUtmTerm> CategoriesByUtmTerm;

        public HotTopicConfig GetConfig(String countryCode)
        {
            // The country must match exactly, including case. Otherwise the entry with a blank or
            // null country code is the default, and null is returned if neither exists.
            var hotTopicConfig = HotTopics.FirstOrDefault(x => x.CountryCode == countryCode);
            if (hotTopicConfig == null)
            {
                return HotTopics.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.CountryCode));
            }
            return hotTopicConfig;
        }

        public string GetCategoryIdByUtmTerm(string UtmTerm)
        {
            // UtmTerms is a comma-separated list, matched exactly with no trimming of spaces.
            // SingleOrDefault throws if two entries contain the term, and no match yields an empty
            // string.
            var categoryByUtmTerm = CategoriesByUtmTerm.SingleOrDefault(cbut => cbut.UtmTerms.Split(',').Contains(UtmTerm));
            if (categoryByUtmTerm != null)
            {
                return categoryByUtmTerm.CategoryId;
            }
            return string.Empty;
        }
    }

    public class HotTopicConfig
    {
        public String CountryCode;
        [XmlArrayItem("CategoryId")]
        public List<String> Categories;
    }

    public class CategoriesByUtmTerm{
        [XmlAttribute]
        public String UtmTerms;
        [XmlAttribute]
        public String CategoryId;
    }
}
