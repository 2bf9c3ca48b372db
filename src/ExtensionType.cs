/*
 * Represents the kind of an extension as a fixed set of shared instances. The private constructor
 * limits instances to the five static fields built once in the static constructor, and ToString
 * returns the name each was given.
 */
using System;
using System.Runtime.CompilerServices;

public sealed class ExtensionType
{
    private readonly string name;

    #region Public Fields

    /// <summary>The extension</summary>
    public static readonly ExtensionType Extension;

    /// <summary>The hosted_app</summary>
    public static readonly ExtensionType Hosted_app;

    /// <summary>The packaged_app</summary>
    public static readonly ExtensionType Packaged_app;

    /// <summary>The legacy_packaged_app</summary>
    public static readonly ExtensionType Legacy_packaged_app;

    /// <summary>The theme</summary>
    public static readonly ExtensionType Theme;
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    private ExtensionType(string name)
    {
        this.name = name;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString()
    {
        return name;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static ExtensionType()
    {
        // Extension is the only member built from a literal, so its ToString gives "extension".
        // The other four take their text from GetTypeName by index, cast to string.
        Extension = new ExtensionType("extension");
        Hosted_app = new ExtensionType(((String)GetTypeName(552)));
        Packaged_app = new ExtensionType(((String)GetTypeName(576)));
        Legacy_packaged_app = new ExtensionType(((String)GetTypeName(604)));
        Theme = new ExtensionType(((String)GetTypeName(646)));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTypeName(int index)
    {
        return null;
    }
}
