/*
 * EF Core context for file entries, with lookup helpers. ID lookups are limited to enabled entries
 * whose Date has passed unless forced, then resolve one HardLink hop to the linked entry. String
 * IDs such as "WS00012" are converted to short first, with 0 meaning invalid.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradaRio
{
    public class FileEntriesContext : DbContext
    {
        public DbSet<FileEntry> FileEntries { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        => optionsBuilder.UseSqlServer($"Data Source={Config.Server};Initial Catalog={Config.Database};User ID={Config.UserName};Password={Config.Password}");


        public FileEntry? GetFileEntryFromID(short id,bool force = false)
        {
            // force skips the Enabled and Date checks, e.g. to fetch a disabled or future-dated
            // entry.
            var fs  =(force)?FileEntries.Where(x => x.ID == id):FileEntries.Where(x => x.ID == id && x.Enabled && (x.Date <= DateTime.Now)) ;
            var entry = fs.FirstOrDefault();
            return GetTrueEntry(entry);
        }

        public FileEntry? GetTrueEntry(FileEntry? entry)
        {
            if (entry != null)
            { 
                if(entry.HardLink.HasValue)
                {
                    // The link target is fetched without Enabled or Date checks and is not
                    // followed further; a missing target yields null.
                    return FileEntries.Where(x => x.ID == entry.HardLink).FirstOrDefault();
                }
            }
            return entry;
        }

        public List<FileEntry>? GetValidFiles(bool checkSeartchable = false)
        {
            List<FileEntry> newList = new List<FileEntry>();
            var fs = (checkSeartchable) ? FileEntries.Where(x => x.Enabled && x.Seartchable && (x.Date <= DateTime.Now)) : FileEntries.Where(x => x.Enabled && (x.Date <= DateTime.Now));
            // Returns null, not an empty list, when nothing qualifies, so callers must check for
            // null.
            if (fs != null && fs.Count() > 0)
            {
                newList.AddRange(fs);
                return newList;
            }
            return null;
        }

        public FileEntry? GetFileEntryFromID(string id, bool force = false)
        {
            short conv = StringIDToShortID(id);
            if (conv == 0)
            {
                return null;
            }
            return GetFileEntryFromID(conv,force);
        }

        public static short StringIDToShortID(string? id)
        {
		    if (String.IsNullOrEmpty(id))
            {
                return 0;
            }

            // The prefix check is case-insensitive: "WS00012", "ws12" and "12" all give 12, and
            // unparsable or out-of-range text makes TryParse leave 0.
            id = id.ToLower();
    		if (id.StartsWith("ws"))
                id = id.Substring(2);

            short ws_id = 0;
            short.TryParse(id, out ws_id);
            return ws_id;
        }

        public static bool TryStringIDToShortID(string id, out short shortid)
        {
            shortid = StringIDToShortID(id);
            return shortid != 0;
        }
    }
}
