using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin;

public static class StringExtensions
{
    public static string[] Split(this string text, string separator, StringSplitOptions options)
    {
        return text.Split(new[] { separator }, options);
    }

    public static string SplitLast(this string text, string separator, bool removeEmpty)
    {
        var parts = text.Split(separator, removeEmpty ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
        // With removeEmpty, empty or all-separator text gives no parts, so "" is returned. "a/b/"
        // split on "/" gives "" without removeEmpty and "b" with it.
        return parts.LastOrDefault() ?? "";
    }

    /// <summary>The text before the first <paramref name="value"/>, or all of it when there is none.</summary>
    public static string GetBefore(this string text, string value)
    {
        var index = text.IndexOf(value, StringComparison.Ordinal);
        return index < 0 ? text : text.Substring(0, index);
    }

    /// <summary>The text after the first <paramref name="value"/>, or all of it when there is none.</summary>
    public static string GetAfter(this string text, string value)
    {
        var index = text.IndexOf(value, StringComparison.Ordinal);
        return index < 0 ? text : text.Substring(index + value.Length);
    }

    /// <summary>
    /// Values are removed in order, each from the previous result. "a-b" with "-" gives "ab".
    /// </summary>
    public static string ReplaceByEmpty(this string text, string[] values)
    {
        return values.Aggregate(text, (current, value) => current.Replace(value, ""));
    }

    public static string EncryptRSA(this string text, string key)
    {
        using (var rsa = new RSACryptoServiceProvider())
        {
            rsa.FromXmlString(key);
            // OAEP padding is random, so the same text encrypts differently each time; compare by
            // decrypting instead. The text must fit in one RSA block.
            return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }
    }

    public static string DecryptRSA(this string text, string key)
    {
        using (var rsa = new RSACryptoServiceProvider())
        {
            rsa.FromXmlString(key);
            // Decrypting needs an XML key that holds the private part.
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }
    }
}
