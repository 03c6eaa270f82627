using System;
using System.Data;
using System.Globalization;
using Android.App;
using Android.Views;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// Home row "Currency": the currency items Logbook Pro PC computes, from the PC-data table
    /// tblCurrency. A date column whose name holds "Expir" gets the expired / expiring soon /
    /// valid icon.
    /// </summary>
    [Activity(Label = "Currency", ParentActivity = typeof(MainActivity))]
    public class CurrencyActivity : PCDataActivity
    {
        protected override string TableName => "tblCurrency";

        protected override void AddLine(DataRow row, DataColumn column)
        {
            if (column.ColumnName.IndexOf("Expir", StringComparison.OrdinalIgnoreCase) < 0 ||
                !DateTime.TryParse(row[column].ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime expires))
            {
                base.AddLine(row, column);
                return;
            }

            var line = new TableRow(this);
            line.AddView(GetIcon(GetExpirationImage(expires)));
            line.AddView(new TextView(this) { Text = $"{column.ColumnName}: {row[column]}" });
            ReportTable.AddView(line);
        }
    }
}
