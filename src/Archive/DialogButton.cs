/*
 * Holds a dialog button's display text, value string, help text and cancel flag as plain settable
 * properties with no validation, so null strings are stored as given.
 */
using System.Runtime.CompilerServices;

namespace Archive
{
public class DialogButton
{
	private string text;

	private string value;

	private string helpText;

	private bool isCancelButton;

	public string Text
	{
		// Every accessor in the class is marked so the runtime does not inline it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			text = value;
		}
	}

	public string Value
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return this.value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The setter's bare value is its parameter, so the field needs this.
			this.value = value;
		}
	}

	public string HelpText
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return helpText;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			helpText = value;
		}
	}

	public bool IsCancelButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return isCancelButton;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			isCancelButton = value;
		}
	}
}
}
