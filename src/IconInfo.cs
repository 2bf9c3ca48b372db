/*
 * Holds an icon's size and url in private fields behind private properties, so only code inside
 * this class can read or set them.
 */
#region using


#endregion using

public class IconInfo
{
    #region fields

    private int _size;
    private string _url;

    #endregion fields

    #region properties

    private int size
    {
        get { return _size; }
        set { _size = value; }
    }

    private string url
    {
        get { return _url; }
        set { _url = value; }
    }

    #endregion properties
}
