/*
 * String extension that fills {{key}} placeholders from a dictionary, ignoring case. Null or blank
 * input comes back unchanged.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace Weltenex.Saas.UserNotifications;

public static class WeltenexStringReplaceHelp
{
    public const string MarkStart = "{{";
    public const string MarkEnd = "}}";

    public static string WeltenexReplace(this string str, Dictionary<string, string> keyValues)
    {
        if (string.IsNullOrWhiteSpace(str)) return str;
        string relVal = str;
        foreach (KeyValuePair<string, string> keyValue in keyValues)
        {
            // Escaping makes the key match literally, and the evaluator returns the value as-is,
            // so "$" is not read as a substitution. Keys are applied one after another, so text
            // inserted by one value can be matched by a later key.
            relVal = Regex.Replace(relVal, Regex.Escape(Pattern(keyValue.Key)), _ => keyValue.Value, RegexOptions.IgnoreCase);
        }

        return relVal;
    }

    static string Pattern(this string key)
    {
        var sb = new StringBuilder();
        sb.Append(MarkStart);
        // Keys are trimmed: " name " builds the pattern "{{name}}".
        sb.Append(key.Trim());
        sb.Append(MarkEnd);
        return sb.ToString();
    }
}
