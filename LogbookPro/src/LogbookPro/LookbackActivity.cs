using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Home row "Lookback": the flights and hours flown in the periods Logbook Pro PC looks back over (e.g. FAR 121/135 limits), from the PC-data table tblLookback.
    /// </summary>
    [Activity(Label = "Lookback", ParentActivity = typeof(MainActivity))]
    public class LookbackActivity : PCDataActivity
    {
        protected override string TableName => "tblLookback";
    }
}
