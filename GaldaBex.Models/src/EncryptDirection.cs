namespace GaldaBex.Models
{
    /// <summary>
    /// Identifies the direction of a cryptographic operation, i.e. encrypt or decrypt.
    /// </summary>
    public enum EncryptDirection
    {
        /// <summary>
        /// Numbering starts at 1, so a default value of 0 matches neither direction.
        /// </summary>
        Encrypt = 1,

        Decrypt = 2
    }
}
