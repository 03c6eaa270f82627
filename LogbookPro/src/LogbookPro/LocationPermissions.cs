/*
 * A Xamarin.Essentials permission type whose required permissions are coarse and fine location,
 * both requested at runtime.
 */
using System.Collections.Generic;
using Android;
using Xamarin.Essentials;

namespace LogbookPro
{
	public class LocationPermissions : Permissions.BasePlatformPermission {
		public override (string androidPermission, bool isRuntime) [] RequiredPermissions => new List<(string androidPermission, bool isRuntime)> {
			   (Manifest.Permission.AccessCoarseLocation, true),
			   (Manifest.Permission.AccessFineLocation, true)
			}.ToArray();
	}
}
