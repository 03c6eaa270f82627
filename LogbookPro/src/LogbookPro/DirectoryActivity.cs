using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{
    /// <summary>
    /// Home row "Directory": the pages of the site map the sync downloads (a sitemap urlset, one
    /// loc per page); tapping one opens it in the browser.
    /// </summary>
    [Activity(Label = "Directory", ParentActivity = typeof(MainActivity))]
    public class DirectoryActivity : BaseActivity
    {
        private List<string> _pages = new List<string>();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_directory);

            try
            {
                _pages = XDocument.Load(Utils.SiteMapFilename).Descendants()
                    .Where(e => e.Name.LocalName == "loc")
                    .Select(e => e.Value.Trim())
                    .Where(url => url.Length > 0)
                    .ToList();
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "DirectoryActivity");
            }

            ListView list = FindViewById<ListView>(Resource.Id.listDirectory);
            list.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, _pages);
            list.ItemClick += (a, e) => ShowBrowser(_pages[e.Position]);
        }
    }
}
