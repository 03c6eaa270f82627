/*
 * Carries just SettingsBinary, the byte array also held by Setting.
 */
namespace GaldaBex.Models.ScheduleImporter
{
	public class GetBinarySettingReturnModel
	{
		public byte[] SettingsBinary { get; set; }
	}
}
