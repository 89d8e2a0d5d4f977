/*
 * Download log row for a short Id with referer, user agent, country and bot flag; it is keyed by
 * the Now timestamp, so each row needs a distinct timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BradaRio.Lib
{
    public class DownloadLogEntry
    {
        [Key]
        public DateTime Now { get; set; }
        public short Id { get; set; }
        public bool? Type { get; set; } // 0 -> Direct 1 -> Mirror
        public bool? IsBot { get; set; }
        public string? Fowerd { get; set; }
        public string? Referer { get; set; }
        public string? UserAgent { get; set; }
        public string? VisitorCountry { get; set; }
    }
}
