/*
 * Log row of referer, user agent, country and bot/API flags for a short Id; the Now timestamp is
 * the primary key, so each row needs a distinct one.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BradaRio.Lib
{
    public class DetailLogEntry
    {
        [Key]
        public DateTime Now { get; set; }
        public short Id { get; set; }
        public string? Fowerd { get; set; }
        public string? Referer { get; set; }
        public string? UserAgent { get; set; }
        public string? VisitorCountry { get; set; }
        public bool? IsBot { get; set; }
        public bool IsAPI { get; set; }
    }
}
