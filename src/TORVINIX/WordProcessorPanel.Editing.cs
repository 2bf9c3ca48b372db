/*
 * Provides the editing commands of a word-processor panel, and every one of them works on the
 * editor of the document panel that is currently selected. Ribbon click handlers insert stored
 * OpenXml content at the caret, open a window, raise a host request or batch-replace styles in
 * files the user chooses. Public methods let other code append text, styled paragraphs and
 * hyperlinks, or run a search-and-replace. The appending methods wait until the editor's update
 * lock is released, then wrap their change in a begin/end update pair. Two events, FileSaved and
 * HostRequest, are kept in delegate fields that are updated without locks and raised through
 * virtual On methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace TORVINIX
{
  public partial class WordProcessorPanel : UserControl
  {
    /// <summary>
    /// Inserts a stored document at the caret of the selected editor, and does nothing when no
    /// editor is selected or the fetched bytes are null or empty. The bytes are read as OpenXml and
    /// keep their own formatting instead of taking on the formatting at the caret.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688 e)
    {
      if (SelectedDocumentPanel

 == null || SelectedDocumentPanel



 .Editor

 == null)
      {
        return;
      }

      var content = MELLEVO.VODM039843.VODM458427(e);
      if (content == null || content.Length == 0)
      {
        return;
      }

      Stream contentStream = new MemoryStream(content);
      DocumentPosition caretPosition =
        SelectedDocumentPanel



          .Editor

          .Document.

        CaretPosition;
      SelectedDocumentPanel



        .Editor

        .Document.

      InsertDocumentContent(caretPosition, contentStream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml, InsertOptions.KeepSourceFormatting);
    }

    /// <summary>
    /// Each of these four handlers passes a different stored-document value to
    /// InsertStoredDocument, so they differ only in which content is inserted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Po7mOHreBv(
      object sender,
      ItemClickEventArgs e)
    {
      InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.VODM251744);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void iITmynI1oh(
      object sender,
      ItemClickEventArgs e)
    {
      InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.VODM707241);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ly2mLXs6Vv(
      object sender,
      ItemClickEventArgs e)
    {
      InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.VODM327946);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UasmNDfmAS(
      object sender,
      ItemClickEventArgs e)
    {
      InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.VODM089829);
    }

    /// <summary>
    /// Creates a new window and shows it without blocking, so the panel stays usable while the
    /// window is open.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ulGmHtdZIh(
      object sender,
      ItemClickEventArgs e)
    {
      MELLEVO.VODM707372 window = new MELLEVO.VODM707372();
      window.Show();
    }

    /// <summary>
    /// Raises HostRequest with an empty-string argument, but only when an editor is selected. The
    /// arguments are passed by reference so a handler can replace them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void uf2moSQYc3(
      object sender,
      ItemClickEventArgs e)
    {
      if (SelectedDocumentPanel == null || SelectedDocumentPanel.Editor == null)
      {
        return;
      }

      var args = new MISANO.HostRequestEventArgs("");
      OnHostRequest(ref args);
    }

    /// <summary>
    /// Writes the string into a new memory stream with the StreamWriter's default UTF-8 encoding,
    /// then rewinds to position 0 so a reader starts at the first byte. The writer is flushed, not
    /// disposed, because disposing it would also close the returned stream.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Stream GenerateStreamFromString(string s)
    {
      MemoryStream stream = new MemoryStream();
      StreamWriter writer = new StreamWriter(stream);
      writer.Write(s);
      writer.Flush();
      stream.Position = 0;
      return stream;
    }

    /// <summary>
    /// Inserts the caption plus a formatted current time at the caret, then turns that text into a
    /// hyperlink whose target and tooltip are both the given URI. With the default caption "_", the
    /// inserted text is "_" followed by the time string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InsertTimestampHyperlink(string uri, string caption = "_")
    {
      caption += DateTime.Now.ToString(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(90128));
      DocumentPosition caretPosition =
        SelectedDocumentPanel



          .Editor

          .Document.

        CaretPosition;
      // Inserting text at a position is bracketed by BeginUpdateDocument and EndUpdateDocument on
      // that same position, the pairing the sub-document API requires.
      SubDocument subDocument = caretPosition.BeginUpdateDocument();
      subDocument.InsertText(caretPosition, caption);
      caretPosition.EndUpdateDocument(subDocument);
      // The inserted text is found again by a case-sensitive search of the whole document, and the
      // first match becomes the link. If nothing matches, no link is created.
      DocumentRange[] ranges =
        SelectedDocumentPanel



          .Editor

          .Document.

        FindAll(caption, SearchOptions.CaseSensitive);
      if (ranges.Length != 0)
      {
        Hyperlink hyperlink =
          SelectedDocumentPanel



            .Editor

            .Document.

          Hyperlinks.Create(ranges[0]);
        hyperlink.NavigateUri = uri;
        hyperlink.ToolTip = uri;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Editor_FileSaved(object sender, EventArgs e)
    {
      OnFileSaved(e);
    }

    /// <summary>
    /// Subscriptions use a compare-and-swap loop: the combined delegate is stored only if the field
    /// still holds the value that was read. Otherwise the loop retries with the newer value, so
    /// concurrent add or remove calls never lose a handler.
    /// </summary>
    public event FileSavedEventHandler FileSaved
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
        FileSavedEventHandler current = fileSaved;
        FileSavedEventHandler previous;
        do
        {
          previous = current;
          FileSavedEventHandler combined = (FileSavedEventHandler)Delegate.Combine(previous, value);
          current = Interlocked.CompareExchange(
            ref fileSaved,
            combined,
            previous);
        } while (current != previous);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
        FileSavedEventHandler current = fileSaved;
        FileSavedEventHandler previous;
        do
        {
          previous = current;
          FileSavedEventHandler remaining = (FileSavedEventHandler)Delegate.Remove(previous, value);
          current = Interlocked.CompareExchange(
            ref fileSaved,
            remaining,
            previous);
        } while (current != previous);
      }
    }

    /// <summary>
    /// Raises FileSaved with this panel as the sender; when there are no subscribers, nothing
    /// happens.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void OnFileSaved(EventArgs e)
    {
      if (fileSaved != null)
      {
        fileSaved.Invoke(this, e);
      }
    }

    /// <summary>
    /// Uses the same lock-free add and remove pattern as FileSaved, applied to the HostRequest
    /// field.
    /// </summary>
    public event HostRequestEventHandler HostRequest
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
        HostRequestEventHandler current = hostRequest;
        HostRequestEventHandler previous;
        do
        {
          previous = current;
          HostRequestEventHandler combined = (HostRequestEventHandler)Delegate.Combine(previous, value);
          current = Interlocked.CompareExchange(
            ref hostRequest,
            combined,
            previous);
        } while (current != previous);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
        HostRequestEventHandler current = hostRequest;
        HostRequestEventHandler previous;
        do
        {
          previous = current;
          HostRequestEventHandler remaining = (HostRequestEventHandler)Delegate.Remove(previous, value);
          current = Interlocked.CompareExchange(
            ref hostRequest,
            remaining,
            previous);
        } while (current != previous);
      }
    }

    /// <summary>
    /// Passes the arguments by reference, so after the call e may hold whatever a handler assigned
    /// to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void OnHostRequest(ref MISANO.HostRequestEventArgs e)
    {
      if (hostRequest != null)
      {
        hostRequest.Invoke(this, ref e);
      }
    }

    /// <summary>
    /// Starts a search for searchText, inserts text at the start of the first result, and returns
    /// that position as an integer offset, or -1 when there is no match. For example, if "Name" is
    /// found at offset 40, the text is inserted at 40 and 40 is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int InsertAtFirstMatch(string searchText, string text)
    {
      Document document =
        SelectedDocumentPanel



          .Editor

          .Document;
      ISearchResult searchResult = document.StartSearch(searchText);
      searchResult.FindNext();
      DocumentPosition position = null;
      if (searchResult.CurrentResult != null &&
        searchResult.CurrentResult.Start !=
        (DocumentPosition)null)
      {
        position = searchResult.CurrentResult.Start;
        document.InsertText(position, text);
        position.EndUpdateDocument(document);
      }

      return position != (DocumentPosition)null
        ? position.ToInt()
        : -1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool HasSelectedDocument()
    {
      return SelectedDocumentPanel != null;
    }

    /// <summary>
    /// Returns false when no document is selected or searchText is not found; otherwise it inserts
    /// the text and links it. The link range starts text.Length characters before the offset
    /// returned by InsertAtFirstMatch and spans text.Length characters: with offset 40 and a
    /// five-character text, it covers 35 to 40.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool InsertHyperlinkAtFirstMatch(
      string searchText,
      string text,
      string uri)
    {
      if (SelectedDocumentPanel == null)
      {
        return false;
      }

      int insertEnd =
        InsertAtFirstMatch(searchText, text);
      if (insertEnd != -1)
      {
        Hyperlink hyperlink =
          SelectedDocumentPanel



            .Editor

            .Document.

          Hyperlinks.Create(
          SelectedDocumentPanel



             .Editor

             .Document.

           CreatePosition(insertEnd - text.Length),
          text.Length);
        hyperlink.NavigateUri = uri;
        // The tooltip shows the link text, while NavigateUri holds the target.
        hyperlink.ToolTip = text;
        // The caret is placed two characters past the end of the hyperlink.
        SelectedDocumentPanel



          .Editor

          .Document.

        CaretPosition =
          SelectedDocumentPanel



            .Editor

            .Document.

          CreatePosition(hyperlink.Range.End.ToInt() + 2);
        SelectedDocumentPanel



          .Editor

          .Document.

          CaretPosition.

        EndUpdateDocument(
          SelectedDocumentPanel



            .Editor

            .Document);
        return true;
      }

      return false;
    }

    /// <summary>
    /// Each call must be matched by a later EndEditorUpdate so the editor leaves its update state.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BeginEditorUpdate()
    {
      SelectedDocumentPanel



        .Editor

        .BeginUpdate();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EndEditorUpdate()
    {
      SelectedDocumentPanel



        .Editor

        .EndUpdate();
    }

    /// <summary>
    /// Appends text to the document, gives the last paragraph the named paragraph style and returns
    /// true. It returns false when the document has three or fewer paragraph styles or the name is
    /// unknown, but the text is still appended in that case.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool AppendStyledText(
      string styleName,
      string text)
    {
      // Polls every 300 ms until no other update holds the editor lock, blocking the calling
      // thread meanwhile; it never times out.
      while (SelectedDocumentPanel



               .Editor

               .IsUpdateLocked)
      {
        Thread.Sleep(300);
      }

      SelectedDocumentPanel



        .Editor

        .BeginUpdate();
      SelectedDocumentPanel



        .Editor

        .Document.

      AppendText(text);
      if (SelectedDocumentPanel



            .Editor

            .Document.

          ParagraphStyles.

        Count <= 3 ||
        SelectedDocumentPanel



            .Editor

            .Document.

          ParagraphStyles[styleName] == null)
      {
        // The update opened above is also closed on this early exit, so the editor is not left
        // locked.
        SelectedDocumentPanel.Editor.EndUpdate();
        return false;
      }

      // The last paragraph is the one that holds the end of the text just appended, so that is
      // where the style goes.
      int paragraphCount =
        SelectedDocumentPanel



          .Editor

          .Document.

        Paragraphs.Count();
      if (paragraphCount > 0)
      {
        SelectedDocumentPanel



          .Editor

          .Document.

        Paragraphs[paragraphCount - 1].Style =
          SelectedDocumentPanel



            .Editor

            .Document.

          ParagraphStyles[styleName];
      }

      SelectedDocumentPanel



        .Editor

        .EndUpdate();
      return true;
    }

    /// <summary>
    /// Appends raw text at the end of the document after the same wait on the editor lock, wrapping
    /// the change in the document's own BeginUpdate and EndUpdate.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AppendText(string text)
    {
      while (SelectedDocumentPanel



               .Editor

               .IsUpdateLocked)
      {
        Thread.Sleep(300);
      }

      SelectedDocumentPanel



        .Editor

        .Document.

      BeginUpdate();
      SelectedDocumentPanel



        .Editor

        .Document.

      AppendText(text);
      SelectedDocumentPanel



        .Editor

        .Document.

      EndUpdate();
    }

    /// <summary>
    /// Appends count empty paragraphs at the end of the document in one update; a count of zero or
    /// less appends none.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AppendParagraphs(int count)
    {
      while (SelectedDocumentPanel



               .Editor

               .IsUpdateLocked)
      {
        Thread.Sleep(300);
      }

      SelectedDocumentPanel



        .Editor

        .Document.

      BeginUpdate();
      for (int i = 0; i < count; i++)
      {
        SelectedDocumentPanel



          .Editor

          .Document.

          Paragraphs.

        Append();
      }

      SelectedDocumentPanel



        .Editor

        .Document.

      EndUpdate();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int ReplaceAll(string find = "TODO", string replace = "DOTO")
    {
      if (SelectedDocumentPanel == null)
      {
        return 0;
      }

      int replacedCount = 0;
      Document doc =
        SelectedDocumentPanel



          .Editor

          .Document;
      ISearchResult searchResult =
        SelectedDocumentPanel



          .Editor

          .Document.

        StartSearch(find);
      while (searchResult.FindNext())
      {
        searchResult.Replace(replace);
        // The caret follows each replacement to the start of the current result.
        doc.CaretPosition =
          searchResult.CurrentResult.
          Start;
        replacedCount++;
      }

      return replacedCount;
    }

    /// <summary>
    /// Lets the user pick files, writes an embedded resource to a template file in the folder held
    /// by VODM844921.VODM822003.VODM339650, and passes that path with each chosen file of the
    /// accepted extension to DocumentStyles.ReplaceStyles. Other files are skipped. The template
    /// file is deleted after the loop, and any error is logged and shown in a message box.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ReplaceStyles_ItemClick(object sender, ItemClickEventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Filter =
        n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(90160);
      if (openFileDialog.ShowDialog() == DialogResult.OK)
      {
        try
        {
          string templatePath =
            Path.Combine(VODM844921.VODM822003.VODM339650,
              n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(90230));
          // The template has to exist on disk before the loop, because ReplaceStyles receives it
          // as a path.
          File.WriteAllBytes(templatePath,
            TORVINIX.Properties.Resources.piu1rYV1H3());
          foreach (string fileName in openFileDialog.FileNames)
          {
            // The extension is compared in lower case, so a file whose extension differs only in
            // letter case is still processed.
            if (Path.GetExtension(fileName).ToLower() !=
              n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(89944))
            {
              continue;
            }

            DocumentStyles.ReplaceStyles(templatePath, fileName);
          }

          File.Delete(templatePath);
        }
        catch (Exception ex)
        {
          MISANO.VODM049981.VODM075914(
            n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(90250),
            ex, 0);
          MessageBox.Show(
            n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(90274) +
            ex.Message);
        }
      }
    }

    /// <summary>
    /// Disposes the designer components only on an explicit dispose, then lets the base class
    /// release the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
  }
}
