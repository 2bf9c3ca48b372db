/*
 * Installs MyMouseCursorCalculator in place of the default cursor calculator, so the pointer shape
 * follows the owning DocumentEditor's FormatCalculatorEnabled flag.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Mouse;

namespace TORVINIX;

public class MyInnerControl : InnerRichEditControl
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public MyInnerControl(IInnerRichEditControlOwner owner)
		: base(owner)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override MouseCursorCalculator CreateMouseCursorCalculator()
	{
		// Built on ActiveView, whose Control the calculator casts to DocumentEditor.
		return new MyMouseCursorCalculator(ActiveView);
	}
}
