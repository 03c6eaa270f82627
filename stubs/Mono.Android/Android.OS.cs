// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// Android.Runtime, Android.Util, Android.OS, Android.Net, Android.Accounts, Android.Manifest and the framework
// ids of Android.Resource (values as Android has them).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2, DoNotRegister = 16 }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class GeneratedEnumAttribute : Attribute { }
}

namespace Android.Util
{
    /// <summary>The attributes of one layout element, as the inflater passes them to a view's constructor.</summary>
    public interface IAttributeSet { }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }
}

namespace Android.OS
{
    public class FileUriExposedException : Exception
    {
        public FileUriExposedException(string message) : base(message) { }
    }

    /// <summary>Device build strings, as AndroidHost.Device reports them.</summary>
    public class Build
    {
        public static string Board => AndroidHost.Device.Board;
        public static string Brand => AndroidHost.Device.Brand;
        public static string Device => AndroidHost.Device.DeviceName;
        public static string Display => AndroidHost.Device.Display;
        public static string Host => AndroidHost.Device.Host;
        public static string Id => AndroidHost.Device.BuildId;
        public static string Manufacturer => AndroidHost.Device.Manufacturer;
        public static string Model => AndroidHost.Device.Model;
        public static string Product => AndroidHost.Device.Product;
        public static string Tags => AndroidHost.Device.Tags;
        public static string Type => AndroidHost.Device.BuildType;
        public static string User => AndroidHost.Device.User;

        public class VERSION
        {
            public static string Release => AndroidHost.Device.Release;
            public static BuildVersionCodes SdkInt => AndroidHost.Device.SdkInt;
        }
    }

    public enum BuildVersionCodes
    {
        Base = 1, Kitkat = 19, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28,
        Q = 29, R = 30, S = 31, SV2 = 32, Tiramisu = 33, UpsideDownCake = 34, VanillaIceCream = 35,
    }

    public interface IParcelable { }
    public interface IBinder { }

    public class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }

        /// <summary>
        /// The value is stored but nothing reads it back; Android's Bundle has getters and many
        /// more Put methods.
        /// </summary>
        public void PutBoolean(string key, bool value) => values[key] = value;
    }

    /// <summary>
    /// Empty in this stub; Android's Environment exposes storage folders and their states.
    /// </summary>
    public static class Environment { }
}

namespace Android.Net
{
    /// <summary>An Android Uri: scheme, authority and path of "scheme://authority/path", or an opaque "scheme:rest".</summary>
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;

        Uri(string text)
        {
            // A null string gives an empty Uri here, where Android's Uri.Parse throws a
            // NullPointerException.
            this.text = text ?? "";
            int colon = this.text.IndexOf(':');
            Scheme = colon > 0 ? this.text.Substring(0, colon) : null;
            string rest = colon > 0 ? this.text.Substring(colon + 1) : this.text;
            // The query and fragment are cut off and kept nowhere, unlike Android's Uri, which
            // exposes them as Query and Fragment.
            int cut = rest.IndexOfAny(new[] { '?', '#' });
            if (cut >= 0) rest = rest.Substring(0, cut);
            if (rest.StartsWith("//"))
            {
                rest = rest.Substring(2);
                int slash = rest.IndexOf('/');
                Authority = slash >= 0 ? rest.Substring(0, slash) : rest;
                Path = slash >= 0 ? rest.Substring(slash) : "";
            }
            else if (Scheme == null || rest.StartsWith("/"))
            {
                Path = rest;
            }
        }

        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public string Scheme { get; }
        public string Authority { get; }
        public string Path { get; }
        public IList<string> PathSegments =>
            (Path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries).Select(System.Uri.UnescapeDataString).ToList();
        public string LastPathSegment => PathSegments.LastOrDefault();

        public override string ToString() => text;
        public override bool Equals(object obj) => obj is Uri u && u.text == text;
        public override int GetHashCode() => text.GetHashCode();
    }
}

namespace Android.Accounts
{
    public class Account : Java.Lang.Object { }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string ReadCalendar = "android.permission.READ_CALENDAR";
            public const string WriteCalendar = "android.permission.WRITE_CALENDAR";
        }
    }

    /// <summary>Framework resource ids (android.R), values as Android has them.</summary>
    public sealed class Resource
    {
        public sealed class Attribute
        {
            public const int AlertDialogIcon = 16843605;
        }

        public sealed class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
            public const int List = 16908298;
            public const int Text1 = 16908308;
        }

        public sealed class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int ListContent = 17367060;
        }
    }
}
