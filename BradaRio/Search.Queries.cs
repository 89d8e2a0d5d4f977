/*
 * Filter implementations that Search.Parse builds from query terms; Search combines them with AND,
 * and each one decides alone whether a FileEntry passes. NotQuery wraps a whole nested Search, so
 * one term can negate another filter.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace BradaRio
{
    public class RegexQuery : ISearchQuery
    {
        /// <summary>
        /// Hits if the pattern matches anywhere in Title or Description, with nulls read as empty;
        /// a match running past one second throws RegexMatchTimeoutException.
        /// </summary>
        public bool IsHit(FileEntry entry) => Regex.IsMatch(entry.Title ?? "", this.MatchTarget, RegexOptions.None, MatchTimeout) || Regex.IsMatch(entry.Description ?? "", this.MatchTarget, RegexOptions.None, MatchTimeout);
        private static readonly TimeSpan MatchTimeout = TimeSpan.FromSeconds(1);
        public string Description { get; set; }
        public string MatchTarget { get; set; }
        public string RawTarget { get; set; }
        public bool ModeRegex { get; set; }
    }

    public class NotQuery : ISearchQuery
    {
        public bool IsHit(FileEntry entry) => !Query.IsHit(entry);
        public string Description { get; set; }
        public Search Query { get; set; }
    }

    public class SinceUntilQuery : ISearchQuery
    {
        public bool IsHit(FileEntry entry)
        {
            // Both bounds are inclusive: an entry dated exactly on Date matches both since and
            // until.
            if (Mode)
            {
                return entry.Date >= Date;
            }

            return entry.Date <= Date;
        }
        public string Description { get; set; }
        public DateTime Date { get; set; }
        public bool Mode { get; set; } = false; //true -> since false -> until
    }

    public class HashQuery : ISearchQuery
    {
        /// <summary>
        /// Only the target is trimmed and upper-cased; the stored Hash is compared as is,
        /// case-sensitively.
        /// </summary>
        public bool IsHit(FileEntry entry) => entry.Hash == Hash.Trim().ToUpperInvariant();
        public string Description { get; set; }
        public string Hash { get; set; }
    }

    public class PopularMinerQuery : ISearchQuery
    {
        public bool IsHit(FileEntry entry)
        {
            // Comparisons are strict and lifted over nullables: popular:10 needs 11 or more, and a
            // null DownloadCount or Count never hits.
            if (Mode)
            {
                return entry.DownloadCount > Count;
            }
            return entry.DownloadCount < Count;
        }
        public string Description { get; set; }
        public short? Count { get; set; }
        public bool Mode { get; set; } = false; //true -> popuraly false -> miner
    }

    public class CategoryQuery : ISearchQuery
    {
        public CategoryQuery(string cname, CategoriesContext categories)
        {
            short id;
            // "ct" followed by a number gives the ID directly, e.g. "CT7" gives 7; otherwise the
            // name is looked up case-insensitively and the first match is used.
            if (cname.ToLower().StartsWith("ct") && short.TryParse(cname.ToLower().Replace("ct", ""), out id))
            {
                CategoryID = id;
                return;
            }

            var query = categories.Categories.Where(x => cname.ToLower() == x.CName.ToLower());
            // If no category name matches, CategoryID stays 0, so only entries with Category 0
            // hit.
            if (query != null && query.Count() > 0)
            {
                CategoryID = query.FirstOrDefault().ID;
            }
        }
        public bool IsHit(FileEntry entry) => entry.Category == CategoryID;
        public string Description { get; set; }
        public short CategoryID { get; set; }

    }

    public class TagQuery : ISearchQuery
    {
        public string Description { get; set; }

        public bool IsHit(FileEntry entry)
        {
            if (entry.Tags == null)
            {
                return false;
            }

            return ContainsTag(entry.Tags);
        }

        private bool ContainsTag(string tgs)
        {
            // Each stored tag is reduced the same way as the target, e.g. "#beta:3;#new" yields
            // "beta" and "new"; comparison is exact and case-sensitive.
            string[] tags = tgs.Split(';');
            foreach(string tag in tags)
            {
                if (GetTagText(tag) == this.Target)
                    return true;
            }
            return false;
        }

        private string GetTagText(string tag)
        {
            if (tag.StartsWith("#"))
            {
                tag = tag.Substring(1);
            }

            // Only a colon after the first character cuts the text; a leading colon is kept.
            int i = tag.IndexOf(':');
            if (i > 0)
            {
                tag = tag.Substring(0, i);
            }

            tag = tag.TrimEnd(';');
            return tag;
        }

        public string Target { get; set; }

        public TagQuery(string tag)
        {
            this.Target = GetTagText(tag);
        }
    }
}
