// Stand-in for the Plugin.DeviceInfo package (Xamarin device information): only the platform, which
// GaldaBex.Logging.Lite reads to pick its folders. This machine stands in for the Android device the app runs on.
namespace Plugin.DeviceInfo.Abstractions
{
    public enum Platform
    {
        Android,
        iOS
    }

    public interface IDeviceInfo
    {
        Platform Platform { get; }
    }
}

namespace Plugin.DeviceInfo
{
    using Plugin.DeviceInfo.Abstractions;

    public static class CrossDeviceInfo
    {
        class DeviceInfoImplementation : IDeviceInfo
        {
            public Platform Platform => Platform.Android;
        }

        public static IDeviceInfo Current { get; } = new DeviceInfoImplementation();
    }
}
