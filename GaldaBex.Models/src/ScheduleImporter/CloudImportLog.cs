/*
 * Records one import log entry. The constructor stamps Timestamp with the current UTC time, while
 * the nullable UserId and Status start null.
 */
using System;

namespace GaldaBex.Models.ScheduleImporter
{
	public class CloudImportLog
	{
		public int CloudImportLogId { get; set; }

		public int? UserId { get; set; }

		public int? Status { get; set; }

		public string Message { get; set; }

		public DateTime? Timestamp { get; set; }

		public string FeatureName { get; set; }

		public CloudImportLog()
		{
			Timestamp = DateTime.UtcNow;
		}
	}
}
