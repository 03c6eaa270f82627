/*
 * Carries only SettingsText, the string also stored on Setting.
 */
namespace GaldaBex.Models.ScheduleImporter
{
	public class GetTextSettingReturnModel
	{
		public string SettingsText { get; set; }
	}
}
