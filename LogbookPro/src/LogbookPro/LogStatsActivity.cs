using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Home row "Reports": the logbook totals and statistics, from the PC-data table tblLogStats.
    /// </summary>
    [Activity(Label = "Reports", ParentActivity = typeof(MainActivity))]
    public class LogStatsActivity : PCDataActivity
    {
        protected override string TableName => "tblLogStats";
    }
}
