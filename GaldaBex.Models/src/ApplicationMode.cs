namespace GaldaBex.Models
{
    /// <summary>
    /// Specifies application modes
    /// </summary>
    public enum ApplicationMode
    {
        /// <summary>
        /// All is the value 2, not a combination of the other flags.
        /// </summary>
        Windows = 0,

        Web = 1,

        All = 2
    }
}
