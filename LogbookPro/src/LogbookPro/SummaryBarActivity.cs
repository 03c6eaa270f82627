using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Home row "Summary": the totals per period, from the PC-data table tblSummaryBar.
    /// </summary>
    [Activity(Label = "Summary", ParentActivity = typeof(MainActivity))]
    public class SummaryBarActivity : PCDataActivity
    {
        protected override string TableName => "tblSummaryBar";
    }
}
