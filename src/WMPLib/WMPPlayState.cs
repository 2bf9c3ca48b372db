/*
 * Play states of the Windows Media Player COM library, listed out of numeric order; the values are
 * those of the COM enum.
 */
namespace WMPLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier makes the runtime treat this enum as the type named by the GUID and name
    /// given here.
    /// </summary>
    [TypeIdentifier("6bf52a50-394a-11d3-b153-00c04f79faa6", "WMPLib.WMPPlayState")]
    public enum WMPPlayState
    {
        wmppsBuffering = 6,
        wmppsLast = 12,
        wmppsMediaEnded = 8,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsReady = 10,
        wmppsReconnecting = 11,
        wmppsScanForward = 4,
        wmppsScanReverse = 5,
        wmppsStopped = 1,
        wmppsTransitioning = 9,
        wmppsUndefined = 0,
        wmppsWaiting = 7
    }
}
