// Stand-in for AxWMPLib (the Windows Media Player ActiveX control wrapper): the control and its play-state event
// argument, as 006_App's DualPlayerController names them. No media plays.
namespace AxWMPLib
{
	public class AxWindowsMediaPlayer : System.Windows.Forms.Control { }

	public class _WMPOCXEvents_PlayStateChangeEvent { }
}
