/*
 * Defines two fixed sets of named values as sealed classes instead of enums: each value is a
 * static readonly instance created through a private constructor, and ToString returns its
 * lowercase name. Since Equals is not overridden, values compare by reference.
 */
#region using


#endregion using

#region enums

public sealed class ExtensionInstallType
{
    public static readonly ExtensionInstallType Admin = new ExtensionInstallType("admin");
    public static readonly ExtensionInstallType Development = new ExtensionInstallType("development");
    public static readonly ExtensionInstallType Normal = new ExtensionInstallType("normal");
    public static readonly ExtensionInstallType Sideload = new ExtensionInstallType("sideload");
    public static readonly ExtensionInstallType Other = new ExtensionInstallType("other");

    private readonly string _name;

    /// <summary>
    /// Private, so the static instances above are the only values.
    /// </summary>
    private ExtensionInstallType(string name)
    {
        _name = name;
    }

    public override string ToString()
    {
        return _name;
    }
}

public sealed class LaunchType
{
    public static readonly LaunchType Admin = new LaunchType("admin");
    public static readonly LaunchType Development = new LaunchType("development");
    public static readonly LaunchType Normal = new LaunchType("normal");
    /// <summary>
    /// Same names as ExtensionInstallType, but this set has no Other.
    /// </summary>
    public static readonly LaunchType Sideload = new LaunchType("sideload");

    private readonly string _name;

    private LaunchType(string name)
    {
        _name = name;
    }

    public override string ToString()
    {
        return _name;
    }
}

#endregion enums
