/*
 * Carries playback state in public fields: progress, ready and enabled flags, media options and a
 * last-update time, plus Index and IsAvailable properties.
 */
using System;
namespace App.Media
{
  public class PlaybackStatus
  {
    public double Progress;
    public bool IsReady;
    public bool IsEnabled;
    public VODM864855.MediaOptions Options;
    public DateTime LastUpdated;
    public int Index
    {
      get
      {
        return 0;
      }
    }

    public bool IsAvailable
    {
      get
      {
        return true;
      }
    }

    public void Reset()
    {
    }

    public PlaybackStatus()
    {
    }
  }
}
