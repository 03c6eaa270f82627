/*
 * A Xamarin.Essentials permission type whose required permissions are calendar read and write,
 * both requested at runtime.
 */
using System.Collections.Generic;
using Android;
using Xamarin.Essentials;

namespace LogbookPro
{
	public class ReadWriteCalendarPermission : Permissions.BasePlatformPermission
	{
		public override (string androidPermission, bool isRuntime) [] RequiredPermissions => new List<(string androidPermission, bool isRuntime)>
			{
			  (Manifest.Permission.ReadCalendar, true),
			  (Manifest.Permission.WriteCalendar, true)
			} .ToArray();
	}
}
