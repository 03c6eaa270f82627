/*
 * Chooses which record count the home screen shows: all, unsynced or synced.
 */
namespace LogbookPro;

public enum HomeScreenCounters
{
    All,
    Unsynced,
    Synced
}
