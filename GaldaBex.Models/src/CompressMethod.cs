namespace GaldaBex.Models
{
    /// <summary>
    /// Identifies the compression method supported by a compression utility, e.g. GZip, Deflate, etc
    /// </summary>
    public enum CompressMethod
    {
        /// <summary>
        /// GZip is 0, so an unset CompressMethod field means GZip.
        /// </summary>
        GZip = 0,

        Deflate = 1
    }
}
