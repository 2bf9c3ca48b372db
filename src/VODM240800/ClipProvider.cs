namespace VODM240800
{
  /// <summary>
  /// Supplies the clips App.Media.DualPlayerController plays, in a playlist.
  /// </summary>
  public class ClipProvider
  {
  }

  public class MediaPlaylist
  {
  }
}
