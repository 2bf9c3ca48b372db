using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpress.Portable.Input;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Mouse;
using DevExpress.XtraRichEdit.Utils;

namespace TORVINIX;

public class MyMouseCursorCalculator : MouseCursorCalculator
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public MyMouseCursorCalculator(RichEditView view)
		: base(view)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override IPortableCursor Calculate(RichEditHitTestResultCore hitTestResult, Point physicalPoint)
	{
		// Assumes the owning control is a DocumentEditor; any other owner leaves the cast null and
		// throws here.
		if ((base.View.Control as DocumentEditor).FormatCalculatorEnabled)
		{
			// While the mode is on, the hand shows everywhere and hit testing is skipped.
			return RichEditCursors.Hand;
		}
		return base.Calculate(hitTestResult, physicalPoint);
	}
}
