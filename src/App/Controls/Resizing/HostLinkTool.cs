/*
 * InteractiveItem that is built for a TabbedGroupControl host and a node. It keeps a copy of the
 * base drawable's rectangle, and it reports no handle for any mouse position.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using App.Visuals.Palettes;

namespace App.Controls.Resizing 
{
	public class HostLinkTool : InteractiveItem 
	{
		int handleIndex;
		Handle activeHandle;
		Connector leftConnector;
		Connector topConnector;
		Connector rightConnector;
		Connector bottomConnector;
		bool resizing;
		Handle startHandle;
		Handle endHandle;
		Rectangle innerview;
		bool showSquares;
		VisualStyle visualStyle;
		Handle hoverHandle;
  
		public HostLinkTool(bool squares,
							TabbedGroupControl host,
							Node leaf,
							VisualStyle style	) : base(host, leaf, style, null) 
		{
			// Rectangle is a value type, so innerview holds the bounds as they were at
			// construction. Later changes to baseDrawable do not reach it.
			innerview = new Rectangle(baseDrawable.X,
									  baseDrawable.Y,
									  baseDrawable.Width,
									  baseDrawable.Height);
			  
			showSquares = squares;
		}


		/// <summary>
		/// Ignores both arguments and returns null, so callers never get a handle back from this
		/// tool.
		/// </summary>
		public override Handle FindTarget(Point mousePos, 
										  Handle target) 
		{
			return null;
		}

		public override void Quit() 
		{
		}
	}
}
