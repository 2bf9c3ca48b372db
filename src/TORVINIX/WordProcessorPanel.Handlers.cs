namespace TORVINIX
{
    using System;
    using DevExpress.XtraBars;

    /// <summary>
    /// Handlers the designer part wires for the table ribbon page whose bodies are in no file of
    /// the part; they do nothing.
    /// </summary>
    public partial class WordProcessorPanel
    {
        /// <summary>
        /// Every handler here is subscribed by name in the designer part, so deleting or renaming
        /// one breaks the build until that wiring changes too.
        /// </summary>
        private void BandedColumnsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void BandedRowsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// BarButtonItem16 and BarButtonItem17 keep their designer-given names; nothing in this
        /// part ties them to a particular command.
        /// </summary>
        private void BarButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void BarButtonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void BorderPainterButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void BorderStylesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void CellMarginsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ChangeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void FirstColumnButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void HeaderRowButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void HeaderRowsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void InsertButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void LastColumnButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void LastRowButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void LineWeightButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PasteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PenColorButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PenStyleButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PropertiesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ShadingButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ShrinkButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// This takes ItemClickEventArgs, so the event it is subscribed to has to pass that
        /// argument type, whatever its name says.
        /// </summary>
        private void TableOptionsSwitch_CheckedChanged(object sender, ItemClickEventArgs e)
        {
        }

        private void TableStyleOptionsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void TotalRowButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
