/*
 * Drives a pair of Windows Media Player controls hosted in a Windows Forms control, keeping the
 * host, the position and duration values, two background workers, a clip provider, a playlist and
 * the current item as private state. The constructor receives the current item, the host, both
 * players, media options and a clip provider. Reset, Open, Seek, Play and GetFileName form the
 * public surface, while private helpers choose, prepare and activate a player, check whether a
 * clip can be opened and load clip segments.
 */
using Mail;
using VODM240800;
using WMPLib;
using AxWMPLib;
using System.Windows.Forms;
namespace App.Media
{
  public class DualPlayerController
  {
    private System.Windows.Forms.Control _hostControl;
    private double _startPosition;
    private double _clipDuration;
    private double _totalDuration;
    /// <summary>
    /// One worker is paired with each player, through the OnPrimaryWork and OnSecondaryWork
    /// handlers.
    /// </summary>
    private System.ComponentModel.BackgroundWorker _primaryWorker;
    private System.ComponentModel.BackgroundWorker _secondaryWorker;
    private ClipProvider _clipProvider;
    private MediaPlaylist _playlist;
    private Mail.ColorPalette _currentItem;
    public App.Media.PlaybackStatus Status;
    public Mail.ColorPalette CurrentItem
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    private void Initialize()
    {
    }

    public DualPlayerController(Mail.ColorPalette currentItem, Control hostControl, AxWindowsMediaPlayer wmp1, AxWindowsMediaPlayer wmp2, VODM864855.MediaOptions smpc, VODM240800.ClipProvider dwf)
    {
    }

    public void Reset()
    {
    }

    public void Open(string strAddress)
    {
    }

    /// <summary>
    /// Returns true for any clip id and address.
    /// </summary>
    private bool CanOpen(int clipId, string address)
    {
      return true;
    }

    private AxWindowsMediaPlayer GetOtherPlayer(AxWindowsMediaPlayer player)
    {
      return null;
    }

    private AxWindowsMediaPlayer GetIdlePlayer()
    {
      return null;
    }

    private AxWindowsMediaPlayer PreparePlayer(string address)
    {
      return null;
    }

    private void ActivatePlayer(AxWindowsMediaPlayer player)
    {
    }

    /// <summary>
    /// Returns true for any segment passed in.
    /// </summary>
    private bool LoadSegment(Mail.ClipSegment segment)
    {
      return true;
    }

    public string GetFileName()
    {
      return null;
    }

    public void Seek(double dPosition)
    {
    }

    public void Play()
    {
    }

    private void OnPlayStateChange(object sender, _WMPOCXEvents_PlayStateChangeEvent e)
    {
    }

    private void OnPrimaryWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
    }

    private void OnSecondaryWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
    }
  }
}
