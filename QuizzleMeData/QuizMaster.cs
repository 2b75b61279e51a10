/*
 * A quiz author account: referrer, tier, credentials, contact details, creation statistics, dates
 * and allowed IP addresses.
 */
using System;
using System.Collections.Generic;

namespace QuizzleMeData
{
    public class QuizMaster
    {
        public string Id { get; set; }
        public string ReferrerId { get; set; }
        public int Tier { get; set; }
        public UserCredentials Credentials { get; set; }
        public ContactDetails Contact { get; set; }
        public QuizMasterStatistics Statistics { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public List<string> AllowedIPs { get; set; }

        /// <summary>
        /// Credentials, Contact and Statistics start non-null; AllowedIPs is not created here and
        /// stays null.
        /// </summary>
        public QuizMaster()
        {
            Credentials = new UserCredentials();
            Contact = new ContactDetails();
            Statistics = new QuizMasterStatistics();
        }
    }


}
