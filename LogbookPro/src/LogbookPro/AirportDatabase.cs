/*
 * Stores airport records in a local SQLite table and looks them up by airport code. AirportFactory
 * downloads airports from the app service, drops entries that lack a code, coordinates, an Olson
 * time zone or an airport type, maps each one to an AirportsTable row and bulk-inserts them
 * through the shared AirportDatabase.Main connection. Lookups run synchronously through
 * AirportsTable or asynchronously through AirportDatabaseAsync. Both try a fixed sequence of code
 * columns, first limited to rows whose Country is 'United States' and then across all countries,
 * and return the first matching row or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GaldaBex.Extensions;
using GaldaBex.Schemas;
using static GaldaBex.Services.AppService;
using SQLite;

namespace LogbookPro
{
    /// <summary>
    /// A synchronous connection to the airports file, shared through Main by the bulk insert, the
    /// count and the synchronous lookup below.
    /// </summary>
    public class AirportDatabase : SQLiteConnection
    {
        /// <summary>
        /// Set once by the static constructor, so every caller shares one connection to
        /// Utils.AirportsDBFilename.
        /// </summary>
        public static AirportDatabase Main { get; private set; } = null;

        /// <summary>
        /// The runtime runs this once, before the first access to Main or any other static member
        /// of the class, so Main is open whenever it is read.
        /// </summary>
        static AirportDatabase()
        {
            Main = new AirportDatabase(Utils.AirportsDBFilename);
        }

        /// <summary>
        /// Creating the table here means that inserts and queries on a new, empty file find
        /// AirportsTable already present.
        /// </summary>
        internal AirportDatabase(string file) : base(file)
        {
            CreateTable<AirportsTable>();
        }
    }

    /// <summary>
    /// An asynchronous connection that can only be obtained from GetContextAsync, so the table
    /// exists before any query runs on it.
    /// </summary>
    public class AirportDatabaseAsync : SQLiteAsyncConnection
    {
        /// <summary>
        /// Points back to this same instance, so queries issued through context run on this
        /// connection.
        /// </summary>
        private readonly AirportDatabaseAsync context;

        private AirportDatabaseAsync(string filename) : base(filename)
        {
            context = this;
        }

        /// <summary>
        /// Awaits table creation before returning the connection, so callers never receive a
        /// connection whose table is missing.
        /// </summary>
        public static async Task<AirportDatabaseAsync> GetContextAsync(string filename)
        {
            AirportDatabaseAsync db = new AirportDatabaseAsync(filename);
            await db.CreateTableAsync<AirportsTable>();

            return db;
        }

        /// <summary>
        /// Returns the first row matching the code, trying US ICAO, US IATA and US FAA, then ICAO,
        /// IATA and FAA in any country. The ICAO steps run only for codes longer than three
        /// characters, so "KJFK" tries ICAO first, while "JFK" goes straight to IATA. A null fix
        /// skips the ICAO steps, and because "col = NULL" is never true in SQL, every other query
        /// matches nothing and the method returns null.
        /// </summary>
        public async Task<AirportsTable> FindByIATA_ICAO_FAAAsync(string fix)
        {
            AirportsTable at = null;
            // Only the constant column names are put into {0}; the code itself is always bound as
            // the ? parameter.
            const string searchStr = "SELECT * FROM AirportsTable WHERE Country='United States' AND {0}=?";

            if (fix?.Length > 3)
            {
                //this will find it if the airport does not have an IATA but has an ICAO
                at = (from v in await context.QueryAsync<AirportsTable>(string.Format(searchStr, "ICAO"), fix) select v).FirstOrDefault();
                if (at != null) { return at; }
            }

            //starts with the most common name type
            at = (from v in await context.QueryAsync<AirportsTable>(string.Format(searchStr, "IATA"), fix) select v).FirstOrDefault();
            if (at != null) { return at; }

            // This runs only after the US ICAO and IATA steps have found nothing.
            at = (from v in await context.QueryAsync<AirportsTable>(string.Format(searchStr, "FAA"), fix) select v).FirstOrDefault();
            if (at != null) { return at; }

            if (fix?.Length > 3)
            {
                // This fallback drops the country filter, so a non-US airport is returned only
                // when no US airport matches any code column.
                at = (from v in await context.QueryAsync<AirportsTable>($"SELECT * FROM AirportsTable WHERE ICAO=?", fix) select v).FirstOrDefault();
                if (at != null) { return at; }
            }

            at = (from v in await context.QueryAsync<AirportsTable>($"SELECT * FROM AirportsTable WHERE IATA=?", fix) select v).FirstOrDefault();
            if (at != null) { return at; }

            at = (from v in await context.QueryAsync<AirportsTable>($"SELECT * FROM AirportsTable WHERE FAA=?", fix) select v).FirstOrDefault();
            if (at != null) { return at; }

            return null;
        }
    }

    /// <summary>
    /// Fills the local airport table from the app service's airport list.
    /// </summary>
    public static class AirportFactory
    {
        /// <summary>
        /// Downloads the airport list and keeps an entry only if it has at least one of ICAO, IATA
        /// or FAA, non-blank latitude, longitude and Olson time zone, and a type that is null or
        /// begins with "Airport" (an ordinal, case-sensitive check). For example, an entry with
        /// only an IATA code, coordinates, a zone and a null type is kept, and one without a time
        /// zone is dropped.
        /// </summary>
        private static async Task<List<AirportDTO>> GetAirportsAsync()
        {
            AirportDTO[] t;

            using (AppServiceClient svc = WCFServices.GetAppService(300))
            {
                t = await svc.GetUpdatedAirportsAsyncT(0);
                svc.CloseAsync();
            }

            // Because && binds tighter than ||, the type test reads (type non-null and starts with
            // "Airport") or (type is null).
            return new List<AirportDTO>(from arg in t where (!string.IsNullOrWhiteSpace(arg.icao) || !string.IsNullOrWhiteSpace(arg.iata) || !string.IsNullOrWhiteSpace(arg.faa)) && !string.IsNullOrWhiteSpace(arg.lat) && !string.IsNullOrWhiteSpace(arg.lon) && !string.IsNullOrWhiteSpace(arg.OlsonTimezone) && (arg.type != null && arg.type.StartsWith("Airport", StringComparison.Ordinal) || arg.type == null) select arg);
        }

        // NOTE: This must be done async so that the UI doesn't get hung
        internal static async Task CreateDatabaseAsync()
        {
            // Makes the applciation out of the box are much smaller if we do this so self-populate the list
            // of airports the first time through
            var airports = await GetAirportsAsync();
            // Rows are collected first so that everything can be written in a single InsertAll
            // call after the loop.
            var airportsList = new List<AirportsTable>();

            foreach (AirportDTO a in airports)
            {
                // Id is left unset so that SQLite assigns it. AirportId and DST use .Value, so a
                // downloaded entry without either one throws before InsertAll runs, and nothing is
                // inserted.
                AirportsTable ap = new AirportsTable()
                {
                    AirportId = a.AirportId.Value,
                    Country = a.country,
                    AirportName = a.name,
                    DST = a.DST.Value,
                    FAA = a.faa,
                    IATA = a.iata,
                    ICAO = a.icao,
                    Latitude = a.lat,
                    Locality = a.locality,
                    Longitude = a.lon,
                    OlsonTimezone = a.OlsonTimezone,
                    Region = a.region,
                    Timezone = a.timeZone
                };

                airportsList.Add(ap);
            }

            // The second argument asks sqlite-net to wrap the whole insert in one transaction, and
            // the insert goes through the shared synchronous connection.
            AirportDatabase.Main.InsertAll(airportsList, true);

            GaldaBex.Logging.Lite.Logger.DebugLogMessage("***** Airport Database Created *****");
        }
    }

    /// <summary>
    /// One airport row. The table is created by both connection classes and queried by code through
    /// the indexed columns.
    /// </summary>
    public class AirportsTable
    {
        // SQLite
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Read by the download filter, which drops any airport without it.
        /// </summary>
        public string OlsonTimezone { get; set; }

        /// <summary>
        /// FAA, IATA and ICAO are indexed because every lookup step filters on one of them.
        /// </summary>
        [Indexed]
        public string FAA { get; set; }

        [Indexed]
        public string IATA { get; set; }

        [Indexed]
        public string ICAO { get; set; }

        /// <summary>
        /// Latitude and Longitude are kept as the strings the service sends, with no conversion.
        /// </summary>
        public string Latitude { get; set; }

        public string Longitude { get; set; }

        public string Locality { get; set; }

        public string AirportName { get; set; }

        public string Region { get; set; }

        public int DST { get; set; }

        /// <summary>
        /// Indexed because the first lookup steps filter on Country = 'United States'.
        /// </summary>
        [Indexed]
        public string Country { get; set; }

        public string Timezone { get; set; }

        /// <summary>
        /// The service's own identifier for the airport, separate from the local Id that SQLite
        /// assigns.
        /// </summary>
        public Guid AirportId { get; set; }

        /// <summary>
        /// Counts the rows synchronously on Main and returns 0 for an empty table.
        /// </summary>
        public static int NumberOfAirports()
        {
            return AirportDatabase.Main.ExecuteScalar<int>("SELECT COUNT(*) FROM AirportsTable;");
        }

        /// <summary>
        /// Works like the async lookup but in a different order: US ICAO (codes longer than three
        /// characters only), US IATA, US FAA, then IATA, ICAO (longer than three characters only)
        /// and FAA in any country. The first match wins, so a code that is an IATA code abroad and
        /// an ICAO code elsewhere resolves through IATA here.
        /// </summary>
        public static AirportsTable FindByIATA_ICAO_FAA(string fix)
        {
            AirportsTable at = null;
            const string searchStr = "SELECT * FROM AirportsTable WHERE Country='United States' AND {0}=?";

            if (fix?.Length > 3)
            {
                //this will find it if the airport does not have an IATA but an ICAO
                at = (from v in AirportDatabase.Main.Query<AirportsTable>(string.Format(searchStr, "ICAO"), fix) select v).FirstOrDefault();
                if (at != null) { return at; }
            }

            //starts with the most common name type
            at = (from v in AirportDatabase.Main.Query<AirportsTable>(string.Format(searchStr, "IATA"), fix) select v).FirstOrDefault();
            if (at != null) { return at; }

            at = (from v in AirportDatabase.Main.Query<AirportsTable>(string.Format(searchStr, "FAA"), fix) select v).FirstOrDefault();
            if (at != null) { return at; }

            at = (from v in AirportDatabase.Main.Query<AirportsTable>($"SELECT * FROM AirportsTable WHERE IATA=?", fix) select v).FirstOrDefault();
            if (at != null) { return at; }

            if (fix?.Length > 3)
            {
                at = (from v in AirportDatabase.Main.Query<AirportsTable>($"SELECT * FROM AirportsTable WHERE ICAO=?", fix) select v).FirstOrDefault();
                if (at != null) { return at; }
            }

            at = (from v in AirportDatabase.Main.Query<AirportsTable>($"SELECT * FROM AirportsTable WHERE FAA=?", fix) select v).FirstOrDefault();
            if (at != null) { return at; }

            return null;
        }
    }
}
