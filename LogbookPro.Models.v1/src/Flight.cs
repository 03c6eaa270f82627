/*
 * Flat row for one user's flight log entry, holding identity, audit times, decimal time columns,
 * landing and approach counts, expenses and free-form duty fields. Every property is a plain
 * auto-property, so the class does no validation, conversion or totalling. Any relation between
 * fields holds only if the code that fills it keeps it. Most fields are nullable, so an unset
 * value stays distinct from zero or false.
 */
using System;

namespace LogbookPro.Models.v1 {
    public   class Flight {
        public int LogID { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Deleted and the three DateTime fields below are non-nullable, so a new instance starts
        /// with false and DateTime.MinValue rather than null.
        /// </summary>
        public bool Deleted { get; set; }
        public DateTime LastUpdatedUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime Timestamp { get; set; }
        public DateTime? LogDate { get; set; }
        public DateTime? EntryTime { get; set; }
        public int? AircraftID { get; set; }
        public string Aircraft { get; set; }
        public string AircraftIdent { get; set; }
        public string RouteFrom { get; set; }
        public string RouteTo { get; set; }
        /// <summary>
        /// Duration and the category columns after it are stored independently. For example,
        /// Duration 1.5 with AirplaneSELand 1.0 is accepted as is, since nothing here sums or
        /// compares them.
        /// </summary>
        public decimal? Duration { get; set; }
        public decimal? AirplaneSELand { get; set; }
        public decimal? AirplaneSESea { get; set; }
        public decimal? AirplaneMELand { get; set; }
        public decimal? Helo { get; set; }
        public decimal? Glider { get; set; }
        /// <summary>
        /// Numbered decimal, bool, expense, counter and text slots follow in parallel blocks of
        /// ten, and this type gives them no fixed meaning.
        /// </summary>
        public decimal? Custom1 { get; set; }
        public decimal? Custom2 { get; set; }
        public decimal? Custom3 { get; set; }
        public decimal? Custom4 { get; set; }
        public decimal? Custom5 { get; set; }
        public decimal? Custom6 { get; set; }
        public decimal? Custom7 { get; set; }
        public decimal? Custom8 { get; set; }
        public decimal? Custom9 { get; set; }
        public decimal? Custom10 { get; set; }
        /// <summary>
        /// Landing counts are int? while the time columns are decimal?, so a landing count can only
        /// hold whole numbers.
        /// </summary>
        public int? LandDay { get; set; }
        public int? LandNight { get; set; }
        public decimal? CondNight { get; set; }
        public decimal? CondInstrument { get; set; }
        public int? AppNumber { get; set; }
        public string AppType { get; set; }
        public decimal? Simulator { get; set; }
        public decimal? CrossCountry { get; set; }
        public decimal? Solo { get; set; }
        public decimal? PIC { get; set; }
        public decimal? SIC { get; set; }
        public decimal? Dual { get; set; }
        public decimal? IP { get; set; }
        public decimal? SEFE { get; set; }
        public bool? Option_1 { get; set; }
        public bool? Option_2 { get; set; }
        public bool? Option_3 { get; set; }
        public bool? Option_4 { get; set; }
        public bool? Option_5 { get; set; }
        public bool? Option_6 { get; set; }
        public bool? Option_7 { get; set; }
        public bool? Option_8 { get; set; }
        public bool? Option_9 { get; set; }
        public bool? Option_10 { get; set; }
        public decimal? Cost { get; set; }
        /// <summary>
        /// Each opt flag is paired with an int count of the same name, such as optILS with ILS. The
        /// two are independent, so a count of 2 with the flag false or null can be stored.
        /// </summary>
        public bool? optILS { get; set; }
        public int? ILS { get; set; }
        public bool? optPAR { get; set; }
        public int? PAR { get; set; }
        public bool? optTACAN { get; set; }
        public int? TACAN { get; set; }
        public bool? optASR { get; set; }
        public int? ASR { get; set; }
        public bool? optLOC { get; set; }
        public int? LOC { get; set; }
        public bool? optVOR { get; set; }
        public int? VOR { get; set; }
        public bool? optNDB { get; set; }
        public int? NDB { get; set; }
        public bool? optGPS { get; set; }
        public int? GPS { get; set; }
        public bool? optMLS { get; set; }
        public int? MLS { get; set; }
        public bool? optBC { get; set; }
        public int? BC { get; set; }
        public bool? optRNAV { get; set; }
        public int? RNAV { get; set; }
        public bool? optSDF { get; set; }
        public int? SDF { get; set; }
        public bool? optLDA { get; set; }
        public int? LDA { get; set; }
        /// <summary>
        /// These four times are nullable and not ordered by this type, so a TOTime later than
        /// LANDTime is not rejected.
        /// </summary>
        public DateTime? TOTime { get; set; }
        public DateTime? LANDTime { get; set; }
        public DateTime? TimeOUT { get; set; }
        public DateTime? TimeIN { get; set; }
        public decimal? Expense1 { get; set; }
        public decimal? Expense2 { get; set; }
        public decimal? Expense3 { get; set; }
        public decimal? Expense4 { get; set; }
        public decimal? Expense5 { get; set; }
        public decimal? Expense6 { get; set; }
        public decimal? Expense7 { get; set; }
        public decimal? Expense8 { get; set; }
        public decimal? Expense9 { get; set; }
        public decimal? Expense10 { get; set; }
        /// <summary>
        /// TTLExpense is stored, not computed. Setting Expense1 = 10 and Expense2 = 5 leaves it at
        /// whatever was assigned, not 15.
        /// </summary>
        public decimal? TTLExpense { get; set; }
        /// <summary>
        /// TTLLands is likewise not derived from LandDay plus LandNight.
        /// </summary>
        public int? TTLLands { get; set; }
        public decimal? PerDiem { get; set; }
        public int? Counter1 { get; set; }
        public int? Counter2 { get; set; }
        public int? Counter3 { get; set; }
        public int? Counter4 { get; set; }
        public int? Counter5 { get; set; }
        public int? Counter6 { get; set; }
        public int? Counter7 { get; set; }
        public int? Counter8 { get; set; }
        public int? Counter9 { get; set; }
        public int? Counter10 { get; set; }
        /// <summary>
        /// chkHolding and holding follow the same flag-plus-count pattern as the approach fields.
        /// </summary>
        public bool? chkHolding { get; set; }
        public int? holding { get; set; }
        public string txtText1 { get; set; }
        public string txtText2 { get; set; }
        public string txtText3 { get; set; }
        public string txtText4 { get; set; }
        public string txtText5 { get; set; }
        public string txtText6 { get; set; }
        public string txtText7 { get; set; }
        public string txtText8 { get; set; }
        public string txtText9 { get; set; }
        public string txtText10 { get; set; }
        public string Remarks { get; set; }
        public int? Legs { get; set; }
        /// <summary>
        /// RowGuid is Guid? here, unlike the non-nullable Guid on AppData, so a flight can exist
        /// without one.
        /// </summary>
        public Guid? RowGuid { get; set; }
        public int? Sequence { get; set; }
        public int? EndorsementID { get; set; }
        public bool? IsJALTANIA { get; set; }
        /// <summary>
        /// DutyOn through DutyTime are strings, so this type does no time parsing or format check
        /// on them.
        /// </summary>
        public string DutyOn { get; set; }
        public string DutyOff { get; set; }
        public string Block { get; set; }
        public string Credit { get; set; }
        public string FlightNumber { get; set; }
        public string Crew { get; set; }
        public string TripNumber { get; set; }
        public string Hotel { get; set; }
        public string DutyTime { get; set; }
        public bool? IsDeadhead { get; set; }
        public string RegType { get; set; }
        /// <summary>
        /// JALTANIAGuid is not tied to IsJALTANIA, so either can be set without the other.
        /// </summary>
        public Guid? JALTANIAGuid { get; set; }
        /// <summary>
        /// Separate string ids are kept for iOS and Android, so each platform's value is stored on
        /// its own.
        /// </summary>
        public string AptID_iOS { get; set; }
        public string AptID_Android { get; set; }
        /// <summary>
        /// IsSynced and BypassCalendar are bool?, giving three states: true, false and null.
        /// </summary>
        public bool? IsSynced { get; set; }
        public bool? BypassCalendar { get; set; }
    }
}
