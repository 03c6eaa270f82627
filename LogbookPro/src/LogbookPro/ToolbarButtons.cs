/*
 * Bit flags combinable with OR; All is its own bit, separate from the named buttons.
 */
using System;

namespace LogbookPro
{
    [FlagsAttribute]
    public enum ToolbarButtons
    {
        None = 0,
        All = 1,
        SyncButton = 2,
        AddButton = 4,
        Divider = 8
    }
}
