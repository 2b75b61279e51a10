/*
 * Base for anything ItemList can find by Id; Id is written as an XML attribute.
 */
using System.Xml.Serialization;

namespace QuizzleMeData
{
    public class Item
    {
        #region Public Properties
        [XmlAttribute("Id")]
        public virtual string Id { get; set; } 
        #endregion
    }
}
