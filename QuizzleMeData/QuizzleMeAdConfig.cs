/*
 * Advertising settings: a list of entries, each pairing a view URL with a count of quizzes played.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuizzleMeData
{
    public class AdItemConfig{
        //Config Entry for each new range
        public String ViewURL;
        public int QuizzesPlayed;
    }
    
    public class QuizzleMeAdConfig
    {
        public List<AdItemConfig> AdItemConfigs = new List<AdItemConfig>();
    }
}
