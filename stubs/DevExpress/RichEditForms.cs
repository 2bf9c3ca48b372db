// Stands in for the DevExpress rich-edit hyperlink dialog (DevExpress.XtraRichEdit.Forms.HyperlinkForm): a Form with the
// named controls of the original (text, tooltip, target, address, bookmark, link kind, OK/Cancel) and its controller.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraRichEdit.Forms
{
	public class HyperlinkFormControllerParameters
	{
		public HyperlinkFormControllerParameters(API.Native.Hyperlink hyperlink) { Hyperlink = hyperlink; }
		public API.Native.Hyperlink Hyperlink { get; }
	}

	/// <summary>Edits the address of the link; OK writes it back.</summary>
	public class HyperlinkFormController
	{
		readonly HyperlinkFormControllerParameters _parameters;
		internal HyperlinkFormController(HyperlinkFormControllerParameters parameters)
		{
			_parameters = parameters;
			NavigateUri = parameters?.Hyperlink?.NavigateUri ?? "";
		}
		public string NavigateUri { get; set; }
		internal void ApplyChanges()
		{
			if (_parameters?.Hyperlink != null)
				_parameters.Hyperlink.NavigateUri = NavigateUri;
		}
	}

	public class HyperlinkForm : Form
	{
		protected TextEdit txtText = new TextEdit();
		protected TextEdit txtTooltip = new TextEdit();
		protected ComboBoxEdit cbTargetFrame = new ComboBoxEdit();
		protected ButtonEdit btnEditAddress = new ButtonEdit();
		protected ComboBoxEdit cbBoomarks = new ComboBoxEdit();
		protected RadioGroup rgLinkTo = new RadioGroup();
		protected SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
		protected SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
		protected LabelControl lblText = new LabelControl();
		protected LabelControl lblTooltip = new LabelControl();
		protected LabelControl lblTarget = new LabelControl();
		protected LabelControl lblLinkTo = new LabelControl();
		protected LabelControl labelControl1 = new LabelControl();
		protected PanelControl pnlAddress = new PanelControl();
		protected PanelControl pnlBookmark = new PanelControl();

		public HyperlinkForm(HyperlinkFormControllerParameters controllerParameters)
		{
			Controller = new HyperlinkFormController(controllerParameters);
			pnlAddress.Location = new Point(105, 140);
			pnlAddress.Size = new Size(422, 26);
			btnEditAddress.Dock = DockStyle.Fill;
			btnEditAddress.Text = Controller.NavigateUri;
			pnlAddress.Controls.Add(btnEditAddress);
			pnlBookmark.Controls.Add(cbBoomarks);
			Controls.AddRange(new Control[] { txtText, txtTooltip, lblText, lblTooltip, lblTarget, btnOk, btnCancel, lblLinkTo, rgLinkTo, pnlAddress, cbTargetFrame, labelControl1, pnlBookmark });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			// OK writes back only the address; text, tooltip, target frame and bookmark are never
			// applied, unlike the DevExpress form.
			btnOk.Click += (s, e) => Controller.ApplyChanges();
		}

		public HyperlinkFormController Controller { get; }
	}
}
