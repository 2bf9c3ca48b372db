using System.Drawing;

namespace Lorvoza.Toolkit
{
	/// <summary> A piece of a drawn control that sizes itself and is given bounds. </summary>
	public abstract class ViewBase
	{
		public Rectangle ClientRectangle { get; set; }

		public virtual Size GetPreferredSize(ViewLayoutContext context)
		{
			return Size.Empty;
		}

		public virtual void Layout(ViewLayoutContext context)
		{
			ClientRectangle = context.AllocatedBounds;
		}
	}

	/// <summary> A view that takes the bounds it is given and asks for none. </summary>
	public class ViewLayoutNull : ViewBase
	{
	}

	public class ViewComposite : ViewBase
	{
	}

	public class ViewDrawCanvas : ViewBase
	{
	}

	/// <summary> Docks views around a center view; with none docked the center takes all. </summary>
	public class ViewLayoutDocker : ViewBase
	{
		public ViewBase CenterView { get; set; }

		public bool HasDockedView { get; protected set; }

		public override void Layout(ViewLayoutContext context)
		{
			base.Layout(context);
			context.Layout(CenterView, context.AllocatedBounds);
		}
	}

	public enum VisualOrientation
	{
		Top,
		Bottom,
		Left,
		Right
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
