/*
 * Models a disabled-reason value as a closed set of shared instances rather than an enum. The
 * constructor is private, so the only instances are the two static fields that the static
 * constructor fills from GetReasonText by index, and ToString hands back the text each was given.
 */
using System;
using System.Runtime.CompilerServices;

public sealed class ExtensionDisabledReason
{
    private readonly string name;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private ExtensionDisabledReason(string name)
    {
        this.name = name;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString()
    {
        return name;
    }

    #region Public Fields

    /// <summary>The unknown</summary>
    public static readonly ExtensionDisabledReason Unknown;

    /// <summary>The permissions_increase</summary>
    public static readonly ExtensionDisabledReason Permissions_increase;
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    static ExtensionDisabledReason()
    {
        Unknown = new ExtensionDisabledReason(((String)GetReasonText(490)));
        Permissions_increase = new ExtensionDisabledReason(((String)GetReasonText(508)));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetReasonText(int index)
    {
        return null;
    }
}
