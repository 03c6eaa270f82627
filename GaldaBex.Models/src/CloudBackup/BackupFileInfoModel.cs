using System;

namespace GaldaBex.Models.CloudBackup
{
    /// <summary>
    /// One stored backup file of a user (BinaryItemType.CloudBackup).
    /// </summary>
    public class BackupFileInfoModel
    {
        public string FileName { get; set; }
        public long SizeBytes { get; set; }
        public DateTime CreatedUtc { get; set; }
    }
}
