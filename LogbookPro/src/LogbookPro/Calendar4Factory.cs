/*
 * Reads and writes device calendar events through the Android CalendarContract provider. The
 * constructor loads a map of calendar id to display name, and the sorting, default-calendar and
 * insert members read it through Calendars. AddAppointment removes any event under the passed id
 * and inserts the new one into the calendar named by the default-calendar setting. For future
 * starts it then adds a reminder row keyed by the new event id. Write errors are logged and
 * swallowed, so callers get an empty id or no effect instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.OS;
using Android.Provider;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{
	class Calendar4Factory : ICalendar
	{
		readonly Android.Net.Uri uriCalendars = CalendarContract.Calendars.ContentUri;
		readonly Android.Net.Uri uriEvents = CalendarContract.Events.ContentUri;
		readonly Android.Net.Uri uriReminders = CalendarContract.Reminders.ContentUri;

		readonly Context _context;
		readonly ContentResolver _resolver;
		readonly LogbookProApplication _app;

		Dictionary<int, string> _calendars;

		public Calendar4Factory(LogbookProApplication app, ContentResolver resolver)
		{
			_context = app.ApplicationContext;
			_resolver = resolver;
			_app = app;

			LoadCalendars();
		}

		void LoadCalendars()
		{
			try
			{
				// Each load starts from a fresh map. Ids already seen are skipped, so a repeated
				// id keeps its first name.
				_calendars = new Dictionary<int, string>();
				string[] proj = { CalendarContract.Calendars.InterfaceConsts.Id, CalendarContract.Calendars.InterfaceConsts.CalendarDisplayName };
				ICursor cursor = _resolver.Query(uriCalendars, proj, null, null, null);
				cursor.MoveToFirst();
				for (int i = 0; i < cursor.Count; i++)
				{
					int calendarId = cursor.GetInt(0);
					if (!_calendars.ContainsKey(calendarId))
						_calendars.Add(calendarId, cursor.GetString(1));
					cursor.MoveToNext();
				}
			}
			catch
			{
				// Any failure while querying clears the application's Calendar reference; entries
				// added before the failure stay in _calendars.
				_app.Calendar = null;
			}
		}

		public Dictionary<int, string> Calendars
		{
			get
			{
				if (_calendars is null)
					LoadCalendars();

				return _calendars;
			}
		}

		public List<string> SortedCalendarNames
		{
			get
			{
				List<string> names = new List<string>();
				// Orders the ids by display name and then maps each back to its name, so a name
				// shared by two ids appears twice.
				foreach (int calendarId in from cal in Calendars.Keys
										   orderby Calendars[cal]
										   select cal)
				{
					names.Add(Calendars[calendarId]);
				}

				return names;
			}
		}

		public int DefaultCalendarId
		{
			get
			{
				// Returns the first id whose name equals the setting exactly. With no setting or
				// no match, the result is 0.
				string defaultCal = _app.Settings.DefaultCalendarName;
				if (!string.IsNullOrWhiteSpace(defaultCal))
				{
					foreach (var kp in Calendars)
					{
						if (kp.Value == defaultCal)
							return kp.Key;
					}
				}
				return 0;
			}
		}

		public void Sync()
		{
			try
			{
				var settingsBundle = new Bundle();
				// Requests an expedited sync on the calendar provider's authority with a null
				// account; errors are only logged.
				settingsBundle.PutBoolean(ContentResolver.SyncExtrasExpedited, true);
				settingsBundle.PutBoolean("force", true);
				settingsBundle.PutBoolean("metafeedonly", true);
				ContentResolver.RequestSync(null, uriCalendars.Authority, settingsBundle);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "Calendar_Sync()");
			}
		}

		public void SetDefaultCalendar()
		{
			try
			{
				// The setting is filled only when it is blank: a calendar named exactly "Default"
				// wins, otherwise the first name in map order.
				if (string.IsNullOrWhiteSpace(_app.Settings.DefaultCalendarName))
				{
					var cals = Calendars;
					if (cals is object && cals.Count > 0)
					{
						string defCalendar;
						if (cals.Values.Contains("Default"))
							defCalendar = "Default";
						else
							defCalendar = cals.Values.FirstOrDefault();

						_app.Settings.DefaultCalendarName = defCalendar;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "SetDefaultCalendar()");
			}
		}

		public void DeleteAppointment(string aptID)
		{
			if (string.IsNullOrWhiteSpace(aptID))
				return;

			try
			{
				// A non-numeric id makes Convert.ToInt32 throw; the error is logged and nothing is
				// deleted.
				var uri = ContentUris.WithAppendedId(uriEvents, Convert.ToInt32(aptID));
				_resolver.Delete(uri, null, null);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "DeleteAppointment()");
			}
		}

		public string AddAppointment(string title, double startMillis, double endMillis, string location, string notes, bool allday, string aptID, bool hasOOOI)
		{
			// Deleting first means a call with an existing id replaces that event instead of
			// adding a second one.
			DeleteAppointment(aptID);

			string newApptID = "";

			bool isAllDay = allday;

			// Without OOOI times, the event becomes all-day whenever reminders are off or the
			// reminder interval is zero or less.
			if (!hasOOOI)
			{
				if (!_app.Settings.EnableReminders || _app.Settings.CalendarReminderMins <= 0)
					isAllDay = true;
			}

			try
			{
				var values = new ContentValues();

				values.Put(CalendarContract.Events.InterfaceConsts.EventTimezone, "UTC");
				values.Put(CalendarContract.Events.InterfaceConsts.EventEndTimezone, "UTC");
				values.Put(CalendarContract.Events.InterfaceConsts.CalendarId, DefaultCalendarId);
				values.Put(CalendarContract.Events.InterfaceConsts.Title, title);

				if (!string.IsNullOrWhiteSpace(location))
					values.Put(CalendarContract.Events.InterfaceConsts.EventLocation, location);


				if (!string.IsNullOrWhiteSpace(notes))
				{
					values.Put(CalendarContract.Events.InterfaceConsts.Description, notes);
				}

				values.Put(CalendarContract.Events.InterfaceConsts.Dtstart, startMillis);
				// An end of 0 falls back to the start, giving a zero-length event.
				values.Put(CalendarContract.Events.InterfaceConsts.Dtend, endMillis == 0 ? startMillis : endMillis);
				if (isAllDay)
					values.Put(CalendarContract.Events.InterfaceConsts.AllDay, 1);

				if (_app.Settings.EnableReminders)
					values.Put(CalendarContract.Events.InterfaceConsts.HasAlarm, 1);

				var uri = _resolver.Insert(uriEvents, values);

				if (uri is object)
				{
					// The inserted row's URI ends in the new event id, which is returned and which
					// DeleteAppointment later accepts.
					newApptID = uri.LastPathSegment;

					if (_app.Settings.EnableReminders && Utils.GetDateTimeFromEpochMillis(startMillis) > DateTime.Now && _app.Settings.CalendarReminderMins > 0)
					{
						ContentValues rValues = new ContentValues();
						rValues.Put(CalendarContract.Reminders.InterfaceConsts.EventId, newApptID);
						rValues.Put(CalendarContract.Reminders.InterfaceConsts.Method, (int)RemindersMethod.Alert);
						// Only starts later than now get a reminder. All-day input uses 1440
						// minutes (one day ahead); otherwise the configured interval is used.
						rValues.Put(CalendarContract.Reminders.InterfaceConsts.Minutes, allday ? 1440 : _app.Settings.CalendarReminderMins);
						_resolver.Insert(uriReminders, rValues);
					}
				}

			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "AddAppointment()");
			}

			// Stays empty if the insert threw or returned no URI.
			return newApptID;
		}
	}
}
