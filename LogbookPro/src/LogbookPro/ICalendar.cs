/*
 * Abstracts a device calendar: calendars keyed by id with a sorted name list and a default id, a
 * sync call, and adding or deleting appointments by string id.
 */
using System.Collections.Generic;

namespace LogbookPro
{
    public interface ICalendar
    {
        Dictionary<int, string> Calendars { get; }
        List<string> SortedCalendarNames { get; }
        int DefaultCalendarId { get; }
        void Sync();
        void SetDefaultCalendar();
        void DeleteAppointment(string aptID);
        string AddAppointment(string title, double startMillis, double endMillis, string location, string notes, bool allday, string aptID, bool hasOOOI);
    }
}
