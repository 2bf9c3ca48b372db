/*
 * Extra PageDesigner members: reads the page's owning navigator, draws a semi-transparent
 * two-pixel frame around the clip bounds, and holds empty drag-drop, flag-change and removal
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using Lorvoza.Toolkit;
using Lorvoza.Navigator;

namespace PageDesigners {
	
    internal partial class PageDesigner {
    	private void OnPageDragDrop(object c, EventArgs e)
	    {
	    }

    private void OnPageFlagsChanged(object c, LorvozaPageFlagsEventArgs e)
		{
		}
    private LorvozaNavigator Navigator {
    	get {
    		return page.Navigator;
    	}
    }
    
    private void DrawSelectionFrame(Graphics gfx) {
		// An alpha of 128 out of 255 draws the frame at about half opacity.
		var pen = new Pen(Color.FromArgb(128 /* alpha */, Color.WhiteSmoke), 2.0f);	// draw a rectangle around the page
		// The pen is centred on this rectangle's edges, so part of its 2-pixel width falls outside
		// the clip area.
		var rectangle = Rectangle.Round(gfx.ClipBounds);
		gfx.DrawRectangle(pen, rectangle);
    }
    
	private void OnComponentRemoving(object c, ComponentEventArgs e)
	{
	}
    }
}
