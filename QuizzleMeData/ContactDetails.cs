/*
 * Holds a person's forename and surname, four free-form address lines, postcode, country and
 * language codes, and phone numbers; QuizMaster's constructor creates one, so its Contact starts
 * non-null.
 */
namespace QuizzleMeData
{
    public class ContactDetails
    {
        public string Forename { get; set; }
        public string Surname { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string PostCode { get; set; }
        public string CountryCode { get; set; }
        public string LanguageCode { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
    }
}
