/*
 * Upload token row keyed by its short Token value, with a count limit and a date limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BradaRio.Lib
{
    public class UploadToken
    {
        [Key]
        public short Token { get; set; }
        public short LimitCount { get; set; }
        public DateTime LimitDate { get; set; }
    }
}
