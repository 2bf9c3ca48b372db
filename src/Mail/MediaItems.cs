namespace Mail
{
  /// <summary>
  /// The item App.Media.DualPlayerController plays.
  /// </summary>
  public class ColorPalette
  {
  }

  /// <summary>
  /// A segment of a clip the player loads.
  /// </summary>
  public class ClipSegment
  {
  }
}
