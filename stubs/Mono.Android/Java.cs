// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// the Java.Lang and Java.IO types the app names. Kept to Object, ICharSequence and File on purpose: a fuller
// Java.Lang (String, Exception, Math ...) would make unqualified names ambiguous in files that also use System.
using System;

namespace Java.Lang
{
    /// <summary>Root of the Java-side classes. Holds no handle here; Dispose does nothing.</summary>
    public class Object : IDisposable
    {
        public Object() { }
        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }

    public interface ICharSequence
    {
        string ToString();
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }

        public string Path { get; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public override string ToString() => Path;
    }
}
