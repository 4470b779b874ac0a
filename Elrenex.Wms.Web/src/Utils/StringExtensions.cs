/*
 * ToMD5 encodes the string as UTF-8, hashes it with MD5 and passes the 16-byte digest to
 * ToHexString, which writes two lowercase hex digits per byte, giving 32 characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace Elrenex.Wms.Web.Utils
{
    /// <summary>
    /// 签名用的字符串扩展
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// UTF-8 字节的 MD5，小写十六进制
        /// </summary>
        public static string ToMD5(this string value)
        {
            using (var md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(value)).ToHexString();
            }
        }

        /// <summary>
        /// 字节转为小写十六进制
        /// </summary>
        public static string ToHexString(this byte[] bytes)
        {
            var builder = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
            {
                // x2 pads each byte to two digits: 10 gives 0a, so the bytes never run together.
                builder.Append(b.ToString("x2"));
            }
            return builder.ToString();
        }
    }
}
