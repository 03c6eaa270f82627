using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// A list of the records of one table, in the order its sort setting gives and filtered by its
    /// filter setting (FilterMode, picked in the spinner above the list); a row opens its editor with
    /// its key in "pk" and Add opens a new one (pk 0), both with request code 2.
    /// </summary>
    public abstract class RecordListActivity<T> : BaseActivity where T : new()
    {
        ListView _list;
        List<T> _records;

        protected abstract Type EditorType { get; }
        protected abstract bool SortDescending { get; }
        protected abstract FilterMode FilterOption { get; set; }
        /// <summary>Only flights can be pending (not yet flown); the other lists offer the sync states.</summary>
        protected virtual bool HasPending => false;
        protected abstract int ListPosition { get; set; }
        /// <summary>The records matching the WHERE clause (empty for all) with its values, in the order given.</summary>
        protected abstract List<T> LoadRecords(string where, object[] args, string order);
        protected abstract int KeyOf(T record);
        protected abstract string TextOf(T record);

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.recordlist);

            _list = FindViewById<ListView>(Resource.Id.RecordList);
            _list.ItemClick += (sender, e) =>
            {
                ListPosition = e.Position;
                OpenEditor(KeyOf(_records[e.Position]));
            };
            FindViewById<Button>(Resource.Id.AddButton).Click += (sender, e) => OpenEditor(0);

            Spinner filter = FindViewById<Spinner>(Resource.Id.FilterSpinner);
            filter.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem,
                new List<string> { "All", "Not Synced", "Synced", "Pending" }.Take(HasPending ? 4 : 3).ToList());
            filter.SetSelection((int)FilterOption);
            filter.ItemSelected += (sender, e) =>
            {
                FilterOption = (FilterMode)e.Position;
                LoadList();
            };

            // BaseActivity raises Updated when an editor (request code 2) returns.
            Updated += (sender, e) => LoadList();
            LoadList();
        }

        void OpenEditor(int pk)
        {
            Intent intent = new Intent(this, EditorType);
            intent.PutExtra("pk", pk);
            StartActivityForResult(intent, Constants.REQUEST_CODE_SHOWEDITOR);
        }

        void LoadList()
        {
            var (where, args) = FilterOption switch
            {
                FilterMode.NotSynced => ("WHERE IsSynced=?", new object[] { 0 }),
                FilterMode.Synced => ("WHERE IsSynced=?", new object[] { 1 }),
                FilterMode.Pending => ("WHERE Flown=?", new object[] { 0 }),
                _ => ("", new object[0]),
            };
            _records = LoadRecords(where, args, SortDescending ? "DESC" : "ASC");
            _list.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, _records.Select(TextOf).ToList());
            _list.SetSelection(Math.Min(ListPosition, Math.Max(_records.Count - 1, 0)));
        }
    }
}
