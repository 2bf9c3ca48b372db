using System.Drawing;

namespace Lorvoza.Toolkit
{
	/// <summary> A piece of a drawn control that sizes itself and is given bounds. </summary>
	public abstract class ViewBase
	{
		public virtual Size GetPreferredSize(ViewLayoutContext context)
		{
			return Size.Empty;
		}

		public virtual void Layout(ViewLayoutContext context)
		{
		}
	}

	/// <summary> A view that asks for no size and places nothing. </summary>
	public class ViewLayoutNull : ViewBase
	{
	}

	public class ViewComposite : ViewBase
	{
	}

	public class ViewDrawCanvas : ViewBase
	{
	}

	/// <summary> Docks views around a center view. </summary>
	public class ViewLayoutDocker : ViewBase
	{
		public ViewBase CenterView { get; set; }

		public bool HasDockedView { get; }
	}

	public enum VisualOrientation
	{
	}

	/// <summary> One layout pass of the views of a subject. </summary>
	public class ViewLayoutContext
	{
		public ViewLayoutContext(ViewBase subject, Rectangle bounds)
		{
			Subject = subject;
			AllocatedBounds = bounds;
		}

		public ViewBase Subject { get; }

		public Rectangle AllocatedBounds { get; private set; }

		/// <summary> Lays a view out within the bounds, then restores this pass's bounds. </summary>
		public void Layout(ViewBase view, Rectangle bounds)
		{
			if (view == null) return;
			Rectangle saved = AllocatedBounds;
			AllocatedBounds = bounds;
			view.Layout(this);
			AllocatedBounds = saved;
		}
	}
}
