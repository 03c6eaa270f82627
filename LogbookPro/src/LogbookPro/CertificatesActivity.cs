/*
 * Gives the shared record list its certificate specifics: the editor a row opens and the
 * sort-direction and filter settings. It also gives the remembered list position and each row's
 * key, display text and query.
 */
using System;
using System.Collections.Generic;
using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Lists the certificates by issue date, in the order the sort_certificates setting gives, filtered by
    /// the list's filter setting.
    /// </summary>
    [Activity(Label = "Certificates", ParentActivity = typeof(MainActivity))]
    public class CertificatesActivity : RecordListActivity<CertificateTable>
    {
        protected override Type EditorType => typeof(CertificateActivity);
        protected override bool SortDescending => App.Settings.SortCertificatesDesc;
        protected override FilterMode FilterOption { get => App.Settings.CertificateFilterOption; set => App.Settings.CertificateFilterOption = value; }
        protected override int ListPosition { get => App.LastCertListPosition; set => App.LastCertListPosition = value; }
        protected override int KeyOf(CertificateTable r) => r.CertificateID;
        protected override string TextOf(CertificateTable r) => $"{r.Grade} {r.Number} {r.DateIssue:MM/dd/yyyy}";

        /// <summary>
        /// The base class supplies where, args and the sort direction in order. CertificateID
        /// breaks ties between certificates issued on the same date.
        /// </summary>
        protected override List<CertificateTable> LoadRecords(string where, object[] args, string order) =>
            SQLDatabase.Main.Query<CertificateTable>($"SELECT * FROM CertificateTable {where} ORDER BY DateIssue {order}, CertificateID {order}", args);
    }
}
