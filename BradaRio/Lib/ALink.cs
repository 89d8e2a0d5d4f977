/*
 * Entity Framework row for a link table: a short key with an optional name and URL.
 */
using System.ComponentModel.DataAnnotations;

namespace BradaRio.Lib
{
    public class ALink
    {
        [Key]
        public short ID { get; set; }
        public string? Name { get; set; }
        public string? Url { get; set; }
    }
}
