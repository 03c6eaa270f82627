namespace GaldaBex.Models.CloudBackup
{
    /// <summary>
    /// A backup file to store for a user; Data travels as base64 in the JSON body.
    /// </summary>
    public class ProcessBackupModel
    {
        public int UserId { get; set; }
        public int AppId { get; set; }
        public string FileName { get; set; }
        public byte[] Data { get; set; }
    }
}
