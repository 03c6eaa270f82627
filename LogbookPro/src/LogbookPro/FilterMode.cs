/*
 * Filters records by sync state: all, not synced, synced or pending.
 */
namespace LogbookPro;

public enum FilterMode
{
    All,
    NotSynced,
    Synced,
    Pending,
}
