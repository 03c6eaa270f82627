namespace GaldaBex.Models
{
    /// <summary>
    /// Identifies a supported hash method, e.g. SHA1, SHA256, SHA384, SHA512, MD5, etc.
    /// </summary>
    public enum HashMethod
    {
        /// <summary>
        /// Numbering starts at 1; a zero value matches no hash method.
        /// </summary>
        SHA1 = 1,

        SHA256 = 2,

        SHA384 = 3,

        SHA512 = 4,

        MD5 = 5,
    }
}
