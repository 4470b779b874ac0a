/*
 * Computes a request signature: HMAC-SHA256 over the text "username=U&timestamp=T", keyed with the
 * UTF-8 bytes of the password argument, with the hash returned through ToHexString.
 */
using System.Security.Cryptography;
using System.Text;

namespace Elrenex.Wms.Web.Utils
{
    public class SignUtil
    {
        public static string GetSign(string username, string ts, string password)
        {
            string value = $"username={username}&timestamp={ts}";

           

            using (var _hmac = new HMACSHA256())
            {
                _hmac.Key = Encoding.UTF8.GetBytes(password);
                byte[] hashValue = _hmac.ComputeHash(Encoding.UTF8.GetBytes(value));
                return hashValue.ToHexString();
            };
        }
        
    }
}
