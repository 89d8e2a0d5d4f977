/*
 * Entity for a downloadable file, with visibility checks and an optional download key stored as a
 * PBKDF2 hash plus salt. SetDownloadKey creates a fresh salt and hash, VertifyDownloadKey
 * recomputes the hash with the stored salt and compares it, and ClearDownloadKey removes both.
 * ToString gives the "WS"-prefixed ID that FileEntriesContext.StringIDToShortID parses back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Cryptography.KeyDerivation;

namespace BradaRio
{
    public class FileEntry
    {
        [Key]
        public short ID { get; set; }
        public string? Location { get; set; }
        public string? FileName { get; set; }
        public string? MIME { get; set; }
        public string? Size { get; set; }
        /// <summary>
        /// HashQuery compares this against an upper-cased target, so only upper-case stored values
        /// can match.
        /// </summary>
        public string? Hash { get; set; }
        public string? Title { get; set; }
        public string? Description { get; set; }
        [DataType(DataType.Date)]
        public DateTime Date { get; set; }
        public bool Enabled { get; set; }
        public bool Seartchable { get; set; }
        public bool Loggable { get; set; }
        public string? Version { get; set; }
        public string? Copylight { get; set; }
        public string? Licence { get; set; }
        public string? Gran { get; set; }
        public string? Important { get; set; }
        public string? Information { get; set; }
        public string? AfterInformation { get; set; }
        public short? Category { get; set; }
        public short? Priority { get; set; }
        /// <summary>
        /// Semicolon-separated tags such as "#name:color", read by TagQuery and Tag.
        /// </summary>
        public string? Tags { get; set; }
        public string? PasswordHash { get; set; }
        public string? PasswordSalt { get; set; }
        public string? LicenceName { get; set; }
        public bool? SupportPreview { get; set; }
        public short? DownloadCount { get; set; }
        public bool? VisibleManerger { get; set; }
        public bool? ExistsObjectStorage { get; set; }
        /// <summary>
        /// ID of another entry, which GetTrueEntry returns in place of this one.
        /// </summary>
        public short? HardLink { get; set; }
        public string? HelpLink { get; set; }
        public bool IsValid()
        {
            // An entry dated in the future stays invalid until that moment passes.
            return Enabled && (Date <= DateTime.Now);
        }

        private string GenerateSalt()
        {
            // 16 non-zero random bytes, giving a 24-character Base64 salt.
            byte[] saltBytes = new byte[16];
            using (RNGCryptoServiceProvider provider = new RNGCryptoServiceProvider())
            {
                provider.GetNonZeroBytes(saltBytes);
            }
            return Convert.ToBase64String(saltBytes);
        }

        private string? GenerateHash(string password, string salt)
        {
            if (password == null || salt == null)
            {
                return null;
            }

            // PBKDF2 with HMAC-SHA256 and 100,000 iterations yields 32 bytes, a 44-character
            // Base64 string; the same key and salt always give the same string.
            byte[] newPasswordHash = KeyDerivation.Pbkdf2(
                        password: password,
                        salt: Convert.FromBase64String(salt),
                        prf: KeyDerivationPrf.HMACSHA256,
                        iterationCount: 100000,
                        numBytesRequested: 256 / 8);
            return Convert.ToBase64String(newPasswordHash);
        }

        public bool IsValidDownloadKey() 
        {
            // A key counts as set only when both the hash and the salt are present.
            return (PasswordHash != null && PasswordSalt != null);
        }

        public void SetDownloadKey(string downloadkey)
        {
            PasswordSalt = GenerateSalt();
            PasswordHash = GenerateHash(downloadkey, PasswordSalt);
        }

        public void ClearDownloadKey()
        {
            PasswordHash = null;
            PasswordSalt = null;
        }

        public bool VertifyDownloadKey(string downloadKey)
        {
            // With no key set, every supplied key is accepted.
            if (!IsValidDownloadKey())
            {
                return true;
            }

            return GenerateHash(downloadKey, PasswordSalt) == PasswordHash;
        }

        public override string ToString()
        {
            // ID 12 becomes "WS00012", because the D5 format pads to five digits.
            return "WS" + String.Format("{0:D5}", ID);
        }

        public FileEntry Clone()
        {
            return (FileEntry)this.MemberwiseClone();
        }
    }
}
