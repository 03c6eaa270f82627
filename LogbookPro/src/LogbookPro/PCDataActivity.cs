using System;
using System.Data;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// Base of the report screens that show a table of the PC data the sync brings (the rows are
    /// computed by Logbook Pro PC): one section per row, headed by its first column, with the other
    /// columns as "name: value" lines.
    /// </summary>
    public abstract class PCDataActivity : BaseActivity
    {
        /// <summary>The PC-data table this screen shows.</summary>
        protected abstract string TableName { get; }

        protected TableLayout ReportTable { get; private set; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.pcdata_report);
            ReportTable = FindViewById<TableLayout>(Resource.Id.reportTable);
            ShowReport();

            // A sync while the screen is open brings new rows.
            App.SyncCompleted += OnSyncCompleted;
        }

        protected override void OnDestroy()
        {
            App.SyncCompleted -= OnSyncCompleted;
            base.OnDestroy();
        }

        private void OnSyncCompleted(bool success)
        {
            if (success)
            {
                ShowReport();
            }
        }

        protected void ShowReport()
        {
            ReportTable.RemoveAllViews();
            DataTable table = DBHelper.PCData?.Tables[TableName];
            // SyncDate (when Logbook Pro PC made the report) is no part of it, and a row that holds only it no section.
            var columns = table?.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "SyncDate").ToList();
            var rows = table?.Rows.Cast<DataRow>().Where(r => columns.Any(c => !r.IsNull(c))).ToList();
            if (rows == null || rows.Count == 0)
            {
                ReportTable.AddView(GetTextViewForTable("No data. Sync Logbook Pro PC (Cloud Sync / Sync Now) and then sync this device.", GravityFlags.Left, 5, 5, 15));
                return;
            }

            bool isTop = true;
            foreach (DataRow row in rows)
            {
                ReportTable.AddView(GetSectionHeader(row[columns[0]].ToString(), isTop));
                isTop = false;
                for (int i = 1; i < columns.Count; i++)
                {
                    AddLine(row, columns[i]);
                }
                ReportTable.AddView(GetDivider());
            }
        }

        /// <summary>
        /// One "name: value" line; a screen can add to it (the currency icons).
        /// </summary>
        protected virtual void AddLine(DataRow row, DataColumn column)
        {
            ReportTable.AddView(GetTextViewForTable($"{column.ColumnName}: {row[column]}", GravityFlags.Left, 5, 2, 15));
        }
    }
}
