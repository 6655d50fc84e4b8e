/*
 * Hashes a string with MD5 through the forms authentication helper, which returns uppercase
 * hexadecimal text.
 */
namespace QuasaLia.WACommon.Security
{
    public class MD5Encryptor
    {
        public string MD5HashFromString(string source)
        {
            return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(source, "MD5");
        }
    }
}
