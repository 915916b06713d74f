/*
 * Keeps two private constant key strings and exposes a static property that returns a fixed key
 * string.
 */
using System.Security.Cryptography;

internal class MD5
{
    private const string sKey = "YOUR_ENCRYPTION_KEY";
    private const string WebServiceKey = "YOUR_WEB_SERVICE_KEY";
    public static string EncryptedWebServiceKey
    {
        get
        {
            return "YOUR_WEB_SERVICE_KEY";
        }
    }
}
