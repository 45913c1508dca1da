using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Obsalin;

public static class StringHelper
{
    /// <summary>The text between the first <paramref name="start"/> and the next <paramref name="end"/>, or "" when either is missing.</summary>
    public static string GetBetween(string text, string start, string end)
    {
        var from = text.IndexOf(start, StringComparison.Ordinal);
        if (from < 0)
            return "";
        from += start.Length;
        var to = text.IndexOf(end, from, StringComparison.Ordinal);
        return to < 0 ? "" : text.Substring(from, to - from);
    }

    /// <summary>
    /// Keeps the digits of <paramref name="phone"/> and puts the format's country prefix (between
    /// "圭圭" and "码码") in place of a leading 0 or of that prefix. With initials in
    /// <paramref name="filterInitial"/> (split by '‟'), a number that starts with none of them
    /// after the prefix gives "".
    /// </summary>
    public static string FormatPhone(string phone, string format, string filterInitial)
    {
        var prefix = GetBetween(format ?? "", "圭圭", "码码");
        var number = Regex.Replace(phone, "[^0-9]", "");
        if (prefix != "")
        {
            var code = Regex.Replace(prefix, "[^0-9]", "");
            if (code != "" && number.StartsWith(code, StringComparison.Ordinal))
                number = number.Substring(code.Length);
            number = prefix + number.TrimStart('0');
        }
        if (!string.IsNullOrEmpty(filterInitial) && !filterInitial.Split('‟').Any(i => number.StartsWith(prefix + i, StringComparison.Ordinal)))
            return "";
        return number;
    }
}
