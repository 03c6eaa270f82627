// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// the device's content providers as in-memory tables, one per "content://authority/table" (the calendar's
// calendars, events and reminders). Insert gives the row an _id and returns the row's Uri; Query and Delete
// take a selection of "column = ?" terms joined by AND. Calendar tables need the calendar permissions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Database;
using Uri = Android.Net.Uri;

namespace Android.App
{
    internal sealed class HostContentProvider
    {
        sealed class Table
        {
            public long NextId = 1;
            public readonly List<Dictionary<string, object>> Rows = new List<Dictionary<string, object>>();
        }

        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>();

        (Table table, long? id) Resolve(Uri uri, bool write)
        {
            var segments = uri.PathSegments;
            if (uri.Scheme != "content" || segments.Count == 0)
                throw new ArgumentException("Unknown URI " + uri);
            // Only the calendar authority checks a permission here; other authorities need none in
            // this stub, while providers on a device can declare their own.
            if (uri.Authority == Android.Provider.CalendarContract.Authority)
            {
                string needed = write ? Android.Manifest.Permission.WriteCalendar : Android.Manifest.Permission.ReadCalendar;
                if (!AndroidHost.Device.IsGranted(needed))
                    throw new System.Security.SecurityException("Permission Denial: opening provider com.android.calendar requires " + needed);
            }
            string key = uri.Authority + "/" + segments[0];
            if (!tables.TryGetValue(key, out var table)) tables[key] = table = new Table();
            long? id = segments.Count > 1 && long.TryParse(segments[1], out long n) ? n : null;
            return (table, id);
        }

        public Uri Insert(Uri uri, ContentValues values)
        {
            lock (tables)
            {
                var (table, _) = Resolve(uri, true);
                var row = new Dictionary<string, object>(values.Values);
                long id = table.NextId++;
                row["_id"] = id;
                table.Rows.Add(row);
                return ContentUris.WithAppendedId(Uri.Parse("content://" + uri.Authority + "/" + uri.PathSegments[0]), id);
            }
        }

        public ICursor Query(Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            lock (tables)
            {
                var (table, id) = Resolve(uri, false);
                var rows = Select(table, id, selection, selectionArgs).ToList();
                // With no projection, the columns are the keys found in the table's rows, in order
                // of first appearance, so a table with no rows gives no columns; on Android a null
                // projection gives all of the table's columns.
                string[] columns = projection ?? table.Rows.SelectMany(r => r.Keys).Distinct().ToArray();
                if (!string.IsNullOrWhiteSpace(sortOrder)) rows = Sort(rows, sortOrder);
                var data = rows.Select(r => columns.Select(c => r.TryGetValue(c, out var v) ? v : null).ToArray()).ToList();
                return new HostCursor(data);
            }
        }

        public int Delete(Uri uri, string where, string[] selectionArgs)
        {
            lock (tables)
            {
                var (table, id) = Resolve(uri, true);
                var rows = Select(table, id, where, selectionArgs).ToList();
                foreach (var row in rows) table.Rows.Remove(row);
                return rows.Count;
            }
        }

        /// <summary>Adds a row without the permission check (for a run that sets up the device).</summary>
        public long Seed(Uri uri, IDictionary<string, object> values)
        {
            lock (tables)
            {
                string key = uri.Authority + "/" + uri.PathSegments[0];
                if (!tables.TryGetValue(key, out var table)) tables[key] = table = new Table();
                var row = new Dictionary<string, object>(values);
                long id = table.NextId++;
                row["_id"] = id;
                table.Rows.Add(row);
                return id;
            }
        }

        /// <summary>The rows of a table (a copy), for a run to look at.</summary>
        public List<Dictionary<string, object>> Rows(Uri uri)
        {
            lock (tables)
            {
                string key = uri.Authority + "/" + uri.PathSegments[0];
                return tables.TryGetValue(key, out var table) ? table.Rows.Select(r => new Dictionary<string, object>(r)).ToList() : new List<Dictionary<string, object>>();
            }
        }

        static readonly Regex Term = new Regex(@"^\s*(\w+)\s*(=|==|!=|<>)\s*(\?|'(?:[^']|'')*'|-?\d+(?:\.\d+)?)\s*$|^\s*(\w+)\s+IS\s+(NOT\s+)?NULL\s*$", RegexOptions.IgnoreCase);

        static IEnumerable<Dictionary<string, object>> Select(Table table, long? id, string selection, string[] args)
        {
            var tests = new List<Func<Dictionary<string, object>, bool>>();
            if (id != null) tests.Add(r => Text(r.GetValueOrDefault("_id")) == id.Value.ToString(CultureInfo.InvariantCulture));
            int argIndex = 0;
            if (!string.IsNullOrWhiteSpace(selection))
            {
                // Only terms of equality, inequality or IS [NOT] NULL joined by AND are read, and
                // anything else throws ArgumentException; Android hands the selection to SQLite,
                // where OR, LIKE, IN and comparisons such as < also work.
                foreach (string part in Regex.Split(selection.Trim().Trim('(', ')'), @"\s+AND\s+", RegexOptions.IgnoreCase))
                {
                    var m = Term.Match(part.Trim().Trim('(', ')'));
                    if (!m.Success)
                        throw new ArgumentException("selection not understood by the headless content provider (use \"column = ?\" terms joined by AND): " + selection);
                    if (m.Groups[4].Success)
                    {
                        string col = m.Groups[4].Value;
                        bool not = m.Groups[5].Success;
                        tests.Add(r => (r.GetValueOrDefault(col) == null) != not);
                        continue;
                    }
                    string column = m.Groups[1].Value, op = m.Groups[2].Value, operand = m.Groups[3].Value;
                    string expected = operand == "?" ? args[argIndex++] : operand.StartsWith("'") ? operand[1..^1].Replace("''", "'") : operand;
                    bool equal = op == "=" || op == "==";
                    tests.Add(r => SameValue(r.GetValueOrDefault(column), expected) == equal);
                }
            }
            return table.Rows.Where(r => tests.All(t => t(r)));
        }

        static bool SameValue(object value, string expected)
        {
            if (value == null) return false;
            if (double.TryParse(Text(value), NumberStyles.Float, CultureInfo.InvariantCulture, out double a) &&
                double.TryParse(expected, NumberStyles.Float, CultureInfo.InvariantCulture, out double b))
                return a == b;
            return Text(value) == expected;
        }

        static List<Dictionary<string, object>> Sort(List<Dictionary<string, object>> rows, string sortOrder)
        {
            IOrderedEnumerable<Dictionary<string, object>> sorted = null;
            // ORDER BY is read only as comma-separated column names, each with an optional DESC;
            // expressions, COLLATE and NULLS clauses that SQLite accepts are not understood.
            foreach (string part in sortOrder.Split(','))
            {
                var words = part.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                string col = words[0];
                bool desc = words.Length > 1 && words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                Func<Dictionary<string, object>, object> key = r => r.GetValueOrDefault(col);
                var cmp = Comparer<object>.Create(CompareValues);
                sorted = sorted == null
                    ? (desc ? rows.OrderByDescending(key, cmp) : rows.OrderBy(key, cmp))
                    : (desc ? sorted.ThenByDescending(key, cmp) : sorted.ThenBy(key, cmp));
            }
            return sorted?.ToList() ?? rows;
        }

        static int CompareValues(object x, object y)
        {
            if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
            if (double.TryParse(Text(x), NumberStyles.Float, CultureInfo.InvariantCulture, out double a) &&
                double.TryParse(Text(y), NumberStyles.Float, CultureInfo.InvariantCulture, out double b))
                return a.CompareTo(b);
            return string.CompareOrdinal(Text(x), Text(y));
        }

        internal static string Text(object value) => value switch
        {
            null => null,
            bool b => b ? "1" : "0",
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString(),
        };
    }

    internal sealed class HostCursor : Java.Lang.Object, ICursor
    {
        readonly List<object[]> rows;

        public HostCursor(List<object[]> rows) { this.rows = rows; }

        public int Count => rows.Count;
        public int Position { get; private set; } = -1;
        public bool MoveToFirst() => MoveToPosition(0);
        public bool MoveToNext() => MoveToPosition(Position + 1);

        public bool MoveToPosition(int position)
        {
            Position = Math.Max(-1, Math.Min(position, rows.Count));
            return Position >= 0 && Position < rows.Count;
        }

        object Value(int column)
        {
            if (Position < 0 || Position >= rows.Count)
                throw new IndexOutOfRangeException($"Index {Position} requested, with a size of {rows.Count}");
            return rows[Position][column];
        }

        public string GetString(int columnIndex) => HostContentProvider.Text(Value(columnIndex));
        public int GetInt(int columnIndex) => (int)GetLong(columnIndex);
        public long GetLong(int columnIndex) => (long)GetDouble(columnIndex);
        public double GetDouble(int columnIndex) =>
            double.TryParse(GetString(columnIndex), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
    }
}
