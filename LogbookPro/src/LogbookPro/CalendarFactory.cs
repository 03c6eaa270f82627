/*
 * Reads and writes device calendar events by addressing the calendar content provider with literal
 * URIs and column names. The constructor fills a map of calendar id to display name, and the
 * sorting, default-calendar and insert members read it through Calendars. AddAppointment deletes
 * any event under the passed id before inserting the new one, then adds a reminder row for future
 * starts. Write errors are logged and swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.OS;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{
	public class CalendarFactory : ICalendar
	{
		readonly Android.Net.Uri uriCalendars = Android.Net.Uri.Parse("content://com.android.calendar/calendars");
		readonly Android.Net.Uri uriEvents = Android.Net.Uri.Parse("content://com.android.calendar/events");
		readonly Android.Net.Uri uriReminders = Android.Net.Uri.Parse("content://com.android.calendar/reminders");

		readonly Context _context;
		readonly ContentResolver _resolver;
		readonly LogbookProApplication App;

		Dictionary<int, string> _calendars;

		public CalendarFactory(LogbookProApplication app, ContentResolver resolver)
		{
			_context = app.ApplicationContext;
			_resolver = resolver;
			App = app;

			LoadCalendars();
		}


		public void Sync()
		{
			try
			{
				var settingsBundle = new Bundle();
				settingsBundle.PutBoolean(ContentResolver.SyncExtrasExpedited, true);
				settingsBundle.PutBoolean("force", true);
				settingsBundle.PutBoolean("metafeedonly", true);
				// Requests an expedited sync for the authority of the calendars URI, with a null
				// account.
				ContentResolver.RequestSync(null, uriCalendars.Authority, settingsBundle);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "Calendar_Sync()");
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

		private void LoadCalendars()
		{
			try
			{
				_calendars = new Dictionary<int, string>();
				// Reads the id and the display-name column. Add throws on a repeated id, which
				// ends the loop and is logged, leaving the entries read so far.
				ICursor cursor = _resolver.Query(uriCalendars, new string[] { "_id", "displayname" }, null, null, null);
				cursor.MoveToFirst();
				for (int i = 0; i < cursor.Count; i++)
				{
					_calendars.Add(cursor.GetInt(0), cursor.GetString(1));
					cursor.MoveToNext();
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "LoadCalendars()");
			}
		}

		public void SetDefaultCalendar()
		{
			try
			{
				if (string.IsNullOrWhiteSpace(App.Settings.DefaultCalendarName))
				{
					var cals = Calendars;
					if (cals is object && cals.Count > 0)
					{
						string defCalendar;
						// Only a blank setting is filled: a calendar named exactly "Default" is
						// preferred, else the first name in map order.
						if (cals.Values.Contains("Default"))
							defCalendar = "Default";
						else
							defCalendar = cals.Values.FirstOrDefault();

						App.Settings.DefaultCalendarName = defCalendar;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "SetDefaultCalendar()");
			}
		}

		public List<string> SortedCalendarNames
		{
			get
			{
				List<string> names = new List<string>();
				// Sorts the ids by display name and returns the names in that order.
				foreach (int calendarId in from cal in Calendars.Keys
										   orderby Calendars[cal] ascending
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
				string defaultCal = App.Settings.DefaultCalendarName;
				if (!string.IsNullOrWhiteSpace(defaultCal))
				{
					foreach (var kp in Calendars)
					{
						if (kp.Value == defaultCal)
							return kp.Key;
					}
				}
				// No setting or no exact name match yields 0, the int default.
				return default;
			}
		}

		public void DeleteAppointment(string aptID)
		{
			if (string.IsNullOrWhiteSpace(aptID))
				return;

			try
			{
				// The id is appended as text without being parsed; delete errors are logged.
				var uri = Android.Net.Uri.Parse("content://com.android.calendar/events/" + aptID);
				_resolver.Delete(uri, null, null);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "DeleteAppointment()");
			}

		}

		public string AddAppointment(string title, double startMillis, double endMillis, string location, string notes, bool allday, string aptID, bool hasOOOI)
		{
			DeleteAppointment(aptID);
			string newApptID = "";

			bool isAllDay = allday;
			// With no OOOI times, reminders being off or a non-positive interval forces an all-day
			// event.
			if (!hasOOOI)
			{
				if (!App.Settings.EnableReminders || App.Settings.CalendarReminderMins <= 0)
					isAllDay = true;
			}

			try
			{
				var values = new ContentValues();
				values.Put("calendar_id", DefaultCalendarId);
				values.Put("title", title);
				if (!string.IsNullOrWhiteSpace(location))
					values.Put("eventLocation", location);
				if (!string.IsNullOrWhiteSpace(notes))
				{
					values.Put("description", notes);
				}
				values.Put("dtstart", startMillis);
				// An end of 0 is replaced by the start.
				values.Put("dtend", endMillis == 0 ? startMillis : endMillis);
				if (isAllDay)
					values.Put("allDay", 1);
				if (App.Settings.EnableReminders)
					values.Put("hasAlarm", 1);

				var uri = _resolver.Insert(uriEvents, values);
				if (uri is object)
				{
					// The new event's id is taken from the last segment of the returned row URI.
					newApptID = uri.LastPathSegment;
					if (App.Settings.EnableReminders && Utils.GetDateTimeFromEpochMillis(startMillis) > DateTime.Now && App.Settings.CalendarReminderMins > 0)
					{
						ContentValues rValues = new ContentValues();
						rValues.Put("event_id", newApptID);
						rValues.Put("method", 1);
						// All-day input asks for 1440 minutes (one day before), otherwise the
						// configured interval. Only starts later than now reach this point.
						rValues.Put("minutes", allday ? 1440 : App.Settings.CalendarReminderMins);
						_resolver.Insert(uriReminders, rValues);
					}
				}

			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "AddAppointment()");
			}

			return newApptID;
		}
	}
}
