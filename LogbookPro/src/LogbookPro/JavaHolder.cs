/*
 * Wraps any .NET object in a Java.Lang.Object so that it can pass through Java-typed APIs, and
 * unwraps it again. ToJavaObject builds a JavaHolder around the value. ToNetObject casts the held
 * Instance back and disposes the wrapper, so each wrapper is meant to be unwrapped once.
 */
using System;

namespace LogbookPro;
public class JavaHolder : Java.Lang.Object
{
    #region | Fields |
    public readonly object Instance;
    #endregion

    #region | Constructors |
    public JavaHolder(object instance)
    {
        Instance = instance;
    }
    #endregion
}

public static class ObjectExtensions
{
    #region | Methods (Public) |
    public static TObject? ToNetObject<TObject>(this Java.Lang.Object? value)
    {
        if (value == null)
        {
            return default;
        }

        if (!(value is JavaHolder))
        {
            throw new InvalidOperationException("Unable to convert to .NET object. Only Java.Lang.Object created with .ToJavaObject() can be converted.");
        }

        try
        {
            return (TObject)(value as JavaHolder)!.Instance;
        }
        finally
        {
            value.Dispose();
        }
    }
    public static Java.Lang.Object? ToJavaObject<TObject>(this TObject value)
    {
        // A null reference gives null instead of a wrapper, but value types are always wrapped,
        // even when they hold their default, such as 0.
        if (object.Equals(value, default(TObject)) && (!typeof(TObject).IsValueType))
        {
            return null;
        }

        return new JavaHolder(value!);
    }
    #endregion
}
