namespace LogbookPro;

/// <summary>
/// Chooses device-local, UTC or a custom time zone.
/// </summary>
public enum TimeZoneMode
{
    DeviceLocal,
    UTC,
    Custom
}
