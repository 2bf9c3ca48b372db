/*
 * Carries the description of one installed extension as a plain set of read-write properties, each
 * backed by its own field with no validation, copying or cross-checks. The constructor sets
 * nothing, so until a caller assigns them the strings and arrays are null and the flags false.
 * Nothing ties related values together: enabled, mayDisable and disabledReason, or isApp and type,
 * can be set in any combination, so consumers must keep them consistent themselves.
 */
using System.Runtime.CompilerServices;

public class extensioninfo
{
    private string _id;
    private string _name;
    private string _shortName;
    private string _description;
    private string _version;
    private bool _mayDisable;
    private bool _enabled;
    /// <summary>
    /// Expected to hold one of the shared ExtensionDisabledReason instances. Because that class
    /// defines no equality of its own, comparisons against
    /// ExtensionDisabledReason.Permissions_increase and the like are by reference.
    /// </summary>
    private ExtensionDisabledReason _disabledReason;
    private bool _isApp;
    /// <summary>
    /// Like the disabled reason, this is compared by reference against the static ExtensionType
    /// members, and it is null when unset.
    /// </summary>
    private ExtensionType _type;
    private string _appLaunchUrl;
    private string _homepageUrl;
    private string _updateUrl;
    private bool _offlineEnabled;
    private string _optionsUrl;
    /// <summary>
    /// The three array fields store whatever array the setter receives, without copying, so a
    /// caller that changes an array after assigning or reading it changes this object's contents
    /// too.
    /// </summary>
    private IconInfo[] _icons;
    private string[] _permissions;
    private string[] _hostPermissions;
    private ExtensionInstallType _installType;
    private LaunchType _launchType;
    private LaunchType[] _availableLaunchTypes;

    /// <summary>
    /// The getters and setters below only read and write their field, so a null or empty string is
    /// accepted and read back unchanged.
    /// </summary>
    public string id
    {
        get
        {
            return _id;
        }

        set
        {
            _id = value;
        }
    }

    public string name
    {
        get
        {
            return _name;
        }

        set
        {
            _name = value;
        }
    }

    public string shortName
    {
        get
        {
            return _shortName;
        }

        set
        {
            _shortName = value;
        }
    }

    public string description
    {
        get
        {
            return _description;
        }

        set
        {
            _description = value;
        }
    }

    public string version
    {
        get
        {
            return _version;
        }

        set
        {
            _version = value;
        }
    }

    public bool mayDisable
    {
        get
        {
            return _mayDisable;
        }

        set
        {
            _mayDisable = value;
        }
    }

    public bool enabled
    {
        get
        {
            return _enabled;
        }

        set
        {
            _enabled = value;
        }
    }

    public ExtensionDisabledReason disabledReason
    {
        get
        {
            return _disabledReason;
        }

        set
        {
            _disabledReason = value;
        }
    }

    public bool isApp
    {
        get
        {
            return _isApp;
        }

        set
        {
            _isApp = value;
        }
    }

    public ExtensionType type
    {
        get
        {
            return _type;
        }

        set
        {
            _type = value;
        }
    }

    public string appLaunchUrl
    {
        get
        {
            return _appLaunchUrl;
        }

        set
        {
            _appLaunchUrl = value;
        }
    }

    public string homepageUrl
    {
        get
        {
            return _homepageUrl;
        }

        set
        {
            _homepageUrl = value;
        }
    }

    public string updateUrl
    {
        get
        {
            return _updateUrl;
        }

        set
        {
            _updateUrl = value;
        }
    }

    public bool offlineEnabled
    {
        get
        {
            return _offlineEnabled;
        }

        set
        {
            _offlineEnabled = value;
        }
    }

    public string optionsUrl
    {
        get
        {
            return _optionsUrl;
        }

        set
        {
            _optionsUrl = value;
        }
    }

    /// <summary>
    /// This may be null as well as empty, since no default array is created; callers iterating
    /// icons, permissions or hostPermissions need to check.
    /// </summary>
    public IconInfo[] icons
    {
        get
        {
            return _icons;
        }

        set
        {
            _icons = value;
        }
    }

    public string[] permissions
    {
        get
        {
            return _permissions;
        }

        set
        {
            _permissions = value;
        }
    }

    public string[] hostPermissions
    {
        get
        {
            return _hostPermissions;
        }

        set
        {
            _hostPermissions = value;
        }
    }

    public ExtensionInstallType installType
    {
        get
        {
            return _installType;
        }

        set
        {
            _installType = value;
        }
    }

    public LaunchType launchType
    {
        get
        {
            return _launchType;
        }

        set
        {
            _launchType = value;
        }
    }

    public LaunchType[] availableLaunchTypes
    {
        get
        {
            return _availableLaunchTypes;
        }

        set
        {
            _availableLaunchTypes = value;
        }
    }
    /// <summary>
    /// Leaves every field at its default, so a fresh instance has enabled and offlineEnabled both
    /// false, not true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public extensioninfo()
    {
    }
}
