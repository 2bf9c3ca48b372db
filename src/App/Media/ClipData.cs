/*
 * Holds a media clip's description in public fields: an address and extension, a numeric id,
 * start, clip and total durations as doubles, a display name and raw bytes.
 */
namespace App.Media
{
  public class ClipData
  {
    public string MediaAddress;
    public string MediaExtName;
    public int ClipId;
    public double ClipStart;
    public double ClipDuration;
    public double TotalDuration;
    public string DisplayName;
    public byte[] Data;

    public ClipData(byte[] dbs, string strMediaAddress, string strMediaExtName, int nClipId, double dThisStart, double dThisDuration, double dTotalDuration)
    {
    }

    public string GetMediaName()
    {
      return null;
    }
  }
}
