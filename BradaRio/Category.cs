/*
 * Category row keyed by short ID; CName is the name that CategoryQuery matches case-insensitively.
 */
using System.ComponentModel.DataAnnotations;

namespace BradaRio
{
    public class Category
    {
        [Key]
        public short ID { get; set; }
        public string? CName { get; set; }
        public short? Parent { get; set; }
        public string? Description { get; set; }
    }
}
