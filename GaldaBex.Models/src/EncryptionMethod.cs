namespace GaldaBex.Models
{
    /// <summary>
    /// Identifies the supported encryption methods, e.g. DES, tripleDES, Rijndael, or RC2.
    /// </summary>
    public enum EncryptionMethod
    {
        /// <summary>
        /// Numbering starts at 1; a zero value matches no method.
        /// </summary>
        DES = 1,

        tripleDES = 2,

        Rijndael = 3,

        RC2 = 4
    }
}
