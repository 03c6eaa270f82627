using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Home row "Aircraft Stats": the totals per aircraft, from the PC-data table tblAircraftStats.
    /// </summary>
    [Activity(Label = "Aircraft Stats", ParentActivity = typeof(MainActivity))]
    public class AircraftStatsActivity : PCDataActivity
    {
        protected override string TableName => "tblAircraftStats";
    }
}
