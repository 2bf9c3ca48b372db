/*
 * Exposes getSelf, which returns null whatever _self holds.
 */
#region using


#endregion using

public class management
{
    private extensioninfo _self;

    public extensioninfo getSelf()
    {
        return null;
    }
}
