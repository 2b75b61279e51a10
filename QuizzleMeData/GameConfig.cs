/*
 * Holds key and value settings read from XML, and returns them as typed values. Keys are matched
 * regardless of case. An item's Limit picks which one applies: 0 means no limit and -1 marks a
 * fallback. ConvertValue turns the stored string into the requested type, or throws.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuizzleMeData
{
    public class GameConfig
    {
        /// <summary>
        /// Gets the value of a GameConfigItem that has no limit specified
        /// </summary>
        /// <param name="Key">GameConfig Key</param>
        public T GetValue<T>(string Key)
        {
            foreach (GameConfigItem gcfi in GameConfigItems)
            {
                // The first item whose key matches decides the result. A Limit of 0 returns its
                // value, and any other Limit throws, even if a later item with the same key has 0.
                if (String.Compare(gcfi.Key.ToUpper(), Key.ToUpper()) == 0)
                {
                    if (gcfi.Limit == 0)
                        return ConvertValue<T>(gcfi.Key, gcfi.Value);
                    else
                        throw new Exception(Key + " ConfigItem requires limit specified");
                }
            }
            throw new Exception(Key + " ConfigItem is not found");
        }

        public T GetValue<T>(string Key, int Limit)
        {
            return GetValue<T>(Key, (long)Limit);
        }

        /// <summary>
        /// Pass the Key and Max limit require before triggering process through the GameConfigItem
        /// </summary>
        public T GetValue<T>(string Key, long Limit)
        {
            List<GameConfigItem> gcfis = new List<GameConfigItem>();
            GameConfigItem defGcfi = null;

            foreach (GameConfigItem gcfi in GameConfigItems)
            {
                if (String.Compare(gcfi.Key.ToUpper(), Key.ToUpper()) == 0)
                {
                    //-1 indicate as No Limit
                    if (gcfi.Limit == -1)
                        defGcfi = gcfi;
                    else
                        gcfis.Add(gcfi);
                }

            }

            // Items are tried in config order, not sorted by size. With limits 50, 100 and -1, a
            // request of 70 skips 50 and returns the 100 item, while a request of 200 returns the
            // -1 item.
            foreach (GameConfigItem gcfi in gcfis)
            {
                if (Limit <= gcfi.Limit)
                    return ConvertValue<T>(gcfi.Key, gcfi.Value);
            }
            if (defGcfi != null)
            {
                return ConvertValue<T>(defGcfi.Key, defGcfi.Value);
            }
            throw new Exception(Key + " ConfigItem is not found");
        }

        protected T ConvertValue<T>(String Key, String Value)
        {
            try
            {
                // The provider is null, so the current culture is used. Any conversion failure is
                // rethrown as an exception naming the key, the value and the target type.
                return (T)Convert.ChangeType(Value, typeof(T), null);
            }
            catch
            {
                throw new Exception(Key + " ConfigItem with value: " + Value + " failed convert to " + typeof(T).Name);
            }
        }

        /// <summary>
        /// Each item is written as a repeated GameConfigItem element, with no wrapping list
        /// element.
        /// </summary>
        [XmlElement("GameConfigItem")]
        public List<GameConfigItem> GameConfigItems;
    }

    public class GameConfigItem
    {
        [XmlAttribute]
        public String Key;
        [XmlAttribute]
        public String Value;
        [XmlAttribute]
        public Int64 Limit;
    }
}
