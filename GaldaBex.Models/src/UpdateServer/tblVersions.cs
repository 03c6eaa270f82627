/*
 * Version of a product: a full version string, byte-sized major, minor and revision parts, a
 * friendly name and two GUID strings.
 */
namespace GaldaBex.Models.UpdateServer 
{
    public class tblVersions
    {
        public int VersionID { get; set; }
        public int ProductID { get; set; }
        public string FullVersion { get; set; }
        /// <summary>
        /// A byte holds 0 to 255, so a part such as 256 does not fit.
        /// </summary>
        public byte VersionMajor { get; set; }
        public byte VersionMinor { get; set; }
        public byte VersionRevision { get; set; }
        public string FriendlyName { get; set; }
        public string ProductCodeGUID { get; set; }
        public string UpgradeCodeGUID { get; set; }
        
        public virtual tblProducts tblProducts { get; set; }
    }
}
