/*
 * Parses a free-text query into a list of ISearchQuery filters and applies them with AND
 * semantics. Parse splits the query on spaces and turns "key:value" terms into typed filters;
 * every other term, and every term that fails to parse, becomes a wildcard keyword match, and
 * ValidQuery is optionally added first. IsHit stops at the first filter that rejects an entry, and
 * GetHits runs IsHit over every stored entry. NotQuery terms call Parse recursively, so one Search
 * can nest inside another.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BradaRio
{
    public class Search
    {
        /// <summary>
        /// Every filter in this list must pass; their order affects only the Description text and
        /// which filter stops IsHit first.
        /// </summary>
        public List<ISearchQuery> Queries { get; set; }
        public string Description
        {
            get
            {
                // Descriptions are joined with a separator between items and none after the last;
                // with no queries the text is empty.
                StringBuilder sb = new StringBuilder();

                int i = 0;
                foreach (var query in this.Queries)
                {
                    i++;
                    if (i == Queries.Count)
                    {
                       sb.AppendFormat("{0}", query.Description);
                    }
                    else
                    {
                        sb.AppendFormat("{0} かつ ",query.Description);
                    }
                }
                return sb.ToString();
            }
        }

        public bool IsHit(FileEntry entry)
        {
            // An empty Queries list passes every entry.
            foreach (var query in this.Queries)
            {
                if (!query.IsHit(entry))
                {
                    return false;
                }
            }
            return true;
        }

        public List<FileEntry> GetHits(FileEntriesContext entries)
        {
            List<FileEntry> hits = new List<FileEntry>();
            // Reads every row of FileEntries and filters it in memory, because IsHit is ordinary
            // C# rather than a database query; a regex timeout from RegexQuery propagates out of
            // here.
            foreach (FileEntry entry in entries.FileEntries)
            {
                if (this.IsHit(entry))
                {
                    hits.Add(entry);
                }
            }
            return hits;  
        }



        public static Search Parse(string query, CategoriesContext categories,bool checkValid = true) {
            List<ISearchQuery> queries = new List<ISearchQuery>();
            // On by default, so results are limited to enabled, current, searchable entries unless
            // the caller passes false.
            if (checkValid)
            {
                ValidQuery validQuery = new ValidQuery();
                validQuery.Description = "検索可能なファイル";
                queries.Add(validQuery);
            }

            if (query != null)
            {
                // Full-width spaces and colons become ASCII, so input typed with full-width
                // characters splits and reads keys the same way.
                query = query.Trim().Replace('　', ' ').Replace('：', ':');
                // Repeated spaces produce empty terms; each becomes an empty pattern that matches
                // everything, so it doesn't narrow the results.
                foreach (string term in query.Split(' '))
                {
                    int index = term.IndexOf(':');
                    // Only a colon after at least one character marks a key; ":x" or a term
                    // without a colon is a plain keyword.
                    if (index > 0)
                    {
                        try
                        {
                            // Keys are case-insensitive; the value is everything after the first
                            // colon, so "regex:a:b" gives the pattern "a:b".
                            string key = term.Substring(0, index).ToLower();
                            switch (key)
                            {
                                case "regex":
                                    {
                                        string arg = term.Substring(index + 1);
                                        RegexQuery regexQuery = new RegexQuery();
                                        // The value is used as a regex pattern exactly as typed,
                                        // without wildcard conversion or escaping.
                                        regexQuery.MatchTarget = arg;
                                        regexQuery.Description = "次の正規表現にマッチ:" + arg.Trim();
                                        regexQuery.ModeRegex = true;
                                        queries.Add(regexQuery);
                                    }
                                break;
                                case "since":
                                    {
                                        string arg = term.Substring(index + 1);
                                        SinceUntilQuery q = new SinceUntilQuery();
                                        // DateTime.Parse follows the current culture; text it
                                        // rejects throws, and the term falls back to a keyword
                                        // search.
                                        q.Date = DateTime.Parse(arg);
                                        q.Mode = true;
                                        q.Description = "期間指定:" + q.Date.ToString("yyyy/MM/dd")+ "より後";
                                        queries.Add(q);
                                    }
                                break;
                                case "until":
                                    {
                                        string arg = term.Substring(index + 1);
                                        SinceUntilQuery q = new SinceUntilQuery();
                                        q.Date = DateTime.Parse(arg);
                                        q.Mode = false;
                                        q.Description = "期間指定:" + q.Date.ToString("yyyy/MM/dd")+"より前";
                                        queries.Add(q);
                                    }
                                break;
                                case "popular":
                                    {
                                        string arg = term.Substring(index + 1);
                                        PopularMinerQuery popularMinerQuery = new PopularMinerQuery();
                                        // short.Parse throws on non-numbers and on values beyond
                                        // the short range, e.g. popular:40000, which sends the
                                        // term to the keyword fallback.
                                        popularMinerQuery.Count = short.Parse(arg);
                                        popularMinerQuery.Mode = true;
                                        popularMinerQuery.Description = "ダウンロード数:" +popularMinerQuery.Count.ToString() + "より多い";
                                        queries.Add(popularMinerQuery);
                                    }
                                break;
                                case "miner":
                                    {
                                        string arg = term.Substring(index + 1);
                                        PopularMinerQuery popularMinerQuery = new PopularMinerQuery();
                                        popularMinerQuery.Count = short.Parse(arg);
                                        popularMinerQuery.Mode = false;
                                        popularMinerQuery.Description = "ダウンロード数:" + popularMinerQuery.Count.ToString()+"より少ない";
                                        queries.Add(popularMinerQuery);
                                    }
                                break;
                                case "category":
                                    {
                                        string arg = term.Substring(index + 1);
                                        // An unknown category name does not throw; it leaves
                                        // CategoryID at 0 instead of falling back to a keyword.
                                        CategoryQuery categoryQuery = new CategoryQuery(arg, categories);
                                        categoryQuery.Description = "次のカテゴリに所属:" + arg;
                                        queries.Add(categoryQuery);
                                    }
                                break;
                                case "tag":
                                    {
                                        string arg = term.Substring(index + 1);
                                        TagQuery tagQuery = new TagQuery(arg);
                                        tagQuery.Description = "次のタグを持つ:" + arg;
                                        queries.Add(tagQuery);
                                    }
                                break;
                                case "hash":
                                    {
                                        string arg = term.Substring(index + 1);
                                        HashQuery hashQuery = new HashQuery();
                                        hashQuery.Hash = arg;
                                        hashQuery.Description = "次のハッシュ値と一致::" + arg;
                                        queries.Add(hashQuery);
                                    }
                                break;
                                case "not":
                                    {
                                        string arg = term.Substring(index + 1);
                                        NotQuery notQuery = new NotQuery();
                                        // The recursive Parse keeps checkValid true, so
                                        // "not:tag:beta" builds [Valid, Tag beta] and hits every
                                        // entry except valid ones tagged beta; the outer
                                        // ValidQuery still removes invalid entries.
                                        notQuery.Query = Parse(arg, categories);
                                        notQuery.Description = notQuery.Query.Description + "ではない";
                                        queries.Add(notQuery);
                                    }
                                break;
                                default:
                                    // An unknown key is routed through the catch, so "foo:bar" is
                                    // searched as the literal text "foo:bar".
                                    throw new FormatException();
                            }
                        }
                        catch
                        {
                            // Any exception while building a typed filter lands here, and the
                            // whole term, key included, becomes a keyword match.
                            RegexQuery q = new RegexQuery();
                            q.MatchTarget = WildcardToRegex(term);
                            q.Description = "次のキーワードを含む:" + term.Trim();
                            q.RawTarget = term;
                            queries.Add(q);
                        }
                    }
                    else
                    {
                        RegexQuery q = new RegexQuery();
                        q.MatchTarget = WildcardToRegex(term);
                        q.Description = "次のキーワードを含む:" + term.Trim();
                        q.RawTarget = term;
                        queries.Add(q);
                    }
                }
            }


            return new Search()
            {
                Queries = queries
            };
        }

        private static string WildcardToRegex(string pattern)
        {
            try
            {
                // Each character is mapped on its own: ? to any one character, * to any run, and
                // others are escaped; "a*b?" becomes "a.*b.", which is matched unanchored as a
                // substring.
                return Regex.Replace(pattern, ".", m =>
                {
                    string str = m.Value;
                    if (str.Equals("?"))
                        return ".";

                    if (str.Equals("*"))
                        return ".*";

                    return Regex.Escape(str);
                });
            }
            catch
            {
                // An empty pattern matches every entry, so a failure here leaves the term with no
                // effect.
                return "";
            }
        }
    }
}
