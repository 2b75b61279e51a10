/*
 * User gender values, with Unknown as the zero default.
 */
namespace QuizzleMeData
{
    public enum UserGender
    {
        Unknown=0,
        Male=1,
        Female=2
    }
}
