using System.Windows.Forms;

namespace Lorvoza.Toolkit
{
	/// <summary>
	/// These subclasses add no members of their own; they only give each standard control its own
	/// type.
	/// </summary>
	public class LorvozaButton : Button
	{
	}

	public class LorvozaLabel : Label
	{
	}

	public class LorvozaTextBox : TextBox
	{
	}

	public class LorvozaDateTimePicker : DateTimePicker
	{
	}

	public class LorvozaSplitContainer : SplitContainer
	{
	}

	public class LorvozaComboBox : ComboBox
	{
	}

	public class LorvozaRadioButton : RadioButton
	{
	}

	public class LorvozaNumericUpDown : NumericUpDown
	{
	}

	/// <summary> Content a dock layout is made for. </summary>
	public class DockContent
	{
	}

	public static class CustomMessageBox
	{
		/// <summary>
		/// Passes its arguments straight to MessageBox.Show.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}
	}
}
