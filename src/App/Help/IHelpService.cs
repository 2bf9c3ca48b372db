/*
 * Declares a help service contract for Windows Forms: navigating to a URL, keyword help through a
 * HelpNavigator, a help index and popups.
 */
namespace App.Help
{
    using System.Windows.Forms;

    public interface IHelpService
    {
        void NavigateTo(string url);
        void ShowHelp(string namespaceFilter, HelpNavigator hlpNavigator, string keyword);
        void ShowHelp(string namespaceFilter, HelpNavigator hlpNavigator, string keyword, string url);
        void ShowHelpIndex(string url);
        void ShowPopup(Control parent, string text, System.Drawing.Point location);
    }
}
