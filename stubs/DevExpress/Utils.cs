// Stands in for DevExpress.Utils (tool tips, DefaultBoolean), DevExpress.Utils.Commands (command base and UI state),
// DevExpress.Utils.Localization (XtraLocalizer) and DevExpress.LookAndFeel / DevExpress.Skins (skin name holder).
using System;
using System.Collections.Generic;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False }

	public enum CheckBoxVisibility { BeforeText }

	public class BaseToolTipItem
	{
		public string Text { get; set; }
		public int LeftIndent { get; set; }
	}

	public class ToolTipItem : BaseToolTipItem { }
	public class ToolTipTitleItem : BaseToolTipItem { }
	public class ToolTipSeparatorItem : BaseToolTipItem { }

	public class SuperToolTip
	{
		public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
	}

}

namespace DevExpress.Utils.Commands
{
	public interface ICommandUIState
	{
		bool Enabled { get; set; }
	}

	public class DefaultCommandUIState : ICommandUIState
	{
		public bool Enabled { get; set; } = true;
	}

	/// <summary>Base of the editors' commands: a command runs only when its UI state is enabled.</summary>
	public abstract class Command
	{
		public void Execute()
		{
			var state = new DefaultCommandUIState();
			UpdateUIStateCore(state);
			if (state.Enabled)
				Run(state);
		}

		internal abstract void Run(ICommandUIState state);
		protected virtual void UpdateUIStateCore(ICommandUIState state) { }
	}
}

namespace DevExpress.Utils.Localization
{
	/// <summary>Base of the localizers: the active one answers the string ids of its product.</summary>
	public abstract class XtraLocalizer<T> where T : struct
	{
		public static XtraLocalizer<T> Active { get; set; }
		public virtual string Language => "English";
		/// <summary>The library's own text for an id: its name, as the stand-in holds no text tables.</summary>
		public virtual string GetLocalizedString(T id) => id.ToString();
	}
}

namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Skin }

	public class UserLookAndFeel
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public string SkinName { get; set; }
		public LookAndFeelStyle Style { get; set; }
	}
}

namespace DevExpress.Skins
{
	/// <summary>Screen scale of the session: 1 under the stand-in, which draws nothing itself.</summary>
	public class DpiProvider
	{
		public static DpiProvider Default { get; } = new DpiProvider();
		public float DpiScaleFactor { get; } = 1f;
	}
}
