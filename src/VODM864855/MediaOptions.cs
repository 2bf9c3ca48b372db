namespace VODM864855
{
  /// <summary>
  /// Playback settings of App.Media.DualPlayerController.
  /// </summary>
  public class MediaOptions
  {
  }
}
