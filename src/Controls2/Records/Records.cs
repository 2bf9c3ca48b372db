namespace Controls2.Records
{
    /// <summary>
    /// A record App.Configuration.MainView keeps in its lists.
    /// </summary>
    public class ParamRecord
    {
    }

    /// <summary>
    /// A record App.Configuration.MainView keeps in its lists.
    /// </summary>
    public class SummaryRecord
    {
    }

    /// <summary>
    /// A record App.Configuration.MainView keeps in its lists.
    /// </summary>
    public class DetailRecord
    {
    }

    /// <summary>
    /// A record App.Configuration.MainView keeps in its lists.
    /// </summary>
    public class PageItem
    {
    }
}
