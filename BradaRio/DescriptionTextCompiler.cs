using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace BradaRio
{
    public static class DescriptionTextCompiler
    {
        public static string Compile(string text)
        {
            if (text == null)
                return string.Empty;

            // Download-ID links like [caption](WS123) must be rewritten before generic links, or
            // the generic pattern would take them with the raw WS text as the href.
            string s = Regex.Replace(text, @"\[(?<caption>.*?)\]\(WS(?<dl_id>[0-9]{1,5})\)", @"<a class=""alert-link"" href=""https://downloads.example/WS${dl_id}"">${caption}</a>");
            string s2 = Regex.Replace(s, @"\[(?<caption>.*?)\]\((?<href>.*?)\)", @"<a class=""alert-link"" href=""${href}"">${caption}</a>");
            // Bold must run before italic, or the single-asterisk pattern would split **x** into
            // stray italic markup.
            string s3 = Regex.Replace(s2, @"\*\*(?<text>.+?)\*\*", @"<b>${text}</b>");
            string s4 = Regex.Replace(s3, @"\*(?<text>.+?)\*", @"<i>${text}</i>");
            string s5 = Regex.Replace(s4, @"<html>(?<html>.*?)<\/html>", @"${html}", RegexOptions.IgnoreCase);
            return s5;
        }

        public static string CopylightCompile(string text)
        {
            if (text.Contains("@Copy"))
            {
                text = text.Replace("@Copy", "©");
            }

            MatchCollection matches = Regex.Matches(text, @"@YearFrom\([0-9]{4}\)");
            if (matches != null && matches.Count > 0)
            {
                // Offset 10 skips the literal "@YearFrom(" to take its four digits; only the first
                // match's year is used for every occurrence.
                string from = matches[0].Value.Substring(10, 4);
                string to = DateTime.Now.Year.ToString();
                if (from == to)
                {
                    text = Regex.Replace(text, @"@YearFrom\([0-9]{4}\)", from);
                }
                else
                {
                    text = Regex.Replace(text, @"@YearFrom\([0-9]{4}\)", $"{from}-{to}");
                }
            }
            return text;
        }
    }
}
