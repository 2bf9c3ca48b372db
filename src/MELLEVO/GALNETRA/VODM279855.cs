namespace MELLEVO.GALNETRA;
public partial class VODM279855 : System.Windows.Forms.ListView, System.ComponentModel.ISupportInitialize
{
    /// <summary>
    /// NoInlining stops the JIT from inlining the helper, so each call stays a separate frame in
    /// stack traces. Every helper casts its object argument, so a wrong type throws
    /// InvalidCastException, and a null target throws NullReferenceException when its member is
    /// read.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetVirtualListSize(object a, int b) =>
        ((System.Windows.Forms.ListView)a).VirtualListSize = b;

    /// <summary>
    /// Setting VirtualMode while the Items collection holds items throws InvalidOperationException,
    /// so clear the items first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetVirtualMode(object a, bool b) =>
        ((System.Windows.Forms.ListView)a).VirtualMode = b;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetCheckBoxes(object a, bool b) =>
        ((System.Windows.Forms.ListView)a).CheckBoxes = b;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetListElement(object a, int b) =>
        ((System.Collections.IList)a)[b];

    /// <summary>
    /// The stopwatch is already running when returned. Cast it back to Stopwatch to read Elapsed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StartStopwatch() =>
        System.Diagnostics.Stopwatch.StartNew();

    /// <summary>
    /// The indexer adds the key or replaces an existing value, so duplicate keys are never an
    /// error. A null key throws ArgumentNullException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetHashtableEntry(object a, object b, object c) =>
        ((System.Collections.Hashtable)a)[b] = c;

    /// <summary>
    /// Each BeginUpdate needs one matching CallEndUpdate. Drawing resumes only after the last
    /// EndUpdate of a nested pair.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CallBeginUpdate(object a) =>
        ((System.Windows.Forms.ListView)a).BeginUpdate();

    /// <summary>
    /// A null key throws ArgumentNullException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool HashtableContainsKey(object a, object b) =>
        ((System.Collections.Hashtable)a).ContainsKey(b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CallEndUpdate(object a) =>
        ((System.Windows.Forms.ListView)a).EndUpdate();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetColumns(object a) =>
        ((System.Windows.Forms.ListView)a).Columns;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Rectangle GetClientRectangle(object a) =>
        ((System.Windows.Forms.Control)a).ClientRectangle;

    /// <summary>
    /// Keys is a live view of the table, not a copy. Adding or removing entries while enumerating
    /// it throws InvalidOperationException, so copy the keys first if entries are removed during
    /// the loop.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetHashtableKeys(object a) =>
        ((System.Collections.Hashtable)a).Keys;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ClearHashtable(object a) =>
        ((System.Collections.Hashtable)a).Clear();

    /// <summary>
    /// The enumerator becomes invalid once the list changes, and the next MoveNext then throws
    /// InvalidOperationException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetArrayListEnumerator(object a) =>
        ((System.Collections.ArrayList)a).GetEnumerator();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void NativeObjectIntCall(object a, int b) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.qv7wakAVZi(a, b);

    /// <summary>
    /// Removing a key that is not present does nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void RemoveHashtableEntry(object a, object b) =>
        ((System.Collections.Hashtable)a).Remove(b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetAllowDrop(object a, bool b) =>
        ((System.Windows.Forms.Control)a).AllowDrop = b;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object CreateFont(object a, float b, System.Drawing.FontStyle c, System.Drawing.GraphicsUnit d, byte e) =>
        MISANO.FontLibrary.GetFont((string)a, b, c, d, e);

    /// <summary>
    /// FocusedItem is null when no item has focus.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetFocusedItem(object a) =>
        ((System.Windows.Forms.ListView)a).FocusedItem;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetItemFocused(object a, bool b) =>
        ((System.Windows.Forms.ListViewItem)a).Focused = b;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetGroups(object a) =>
        ((System.Windows.Forms.ListView)a).Groups;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void NativeObjectObjectCall(object a, object b) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.nZxwBABa84(a, b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool IsNullOrEmptyString(object a) =>
        string.IsNullOrEmpty((string)a);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetCollectionCount(object a) =>
        ((System.Collections.Generic.ICollection<VODM354662>)a).Count;

    /// <summary>
    /// SystemColors follow the user's current Windows colour scheme, so read them at paint time
    /// instead of caching them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Color GetHighlightColor() =>
        System.Drawing.SystemColors.Highlight;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Color GetHighlightTextColor() =>
        System.Drawing.SystemColors.HighlightText;

    /// <summary>
    /// DesignMode stays false until the control has a site, so it reads false inside the
    /// constructor even in the designer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool IsInDesignMode(object a) =>
        ((VODM279855)a).DesignMode;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetItems(object a) =>
        ((System.Windows.Forms.ListView)a).Items;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void RaiseSelectedIndexChanged(object a, object b) =>
        ((VODM279855)a).OnSelectedIndexChanged((System.EventArgs)b);

    /// <summary>
    /// Used together as MinOf(MaxOf(v, lo), hi), these clamp v into lo..hi. With v=7, lo=0, hi=4
    /// the result is 4; with v=-3 it is 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int MaxOf(int a, int b) =>
        System.Math.Max(a, b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int MinOf(int a, int b) =>
        System.Math.Min(a, b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool GetOwnerDraw(object a) =>
        ((System.Windows.Forms.ListView)a).OwnerDraw;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetOwnerDraw(object a, bool b) =>
        ((System.Windows.Forms.ListView)a).OwnerDraw = b;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetFont(object a) =>
        ((System.Windows.Forms.Control)a).Font;

    /// <summary>
    /// Font.Height is the line spacing in pixels, which can be larger than the font's point size.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetFontHeight(object a) =>
        ((System.Drawing.Font)a).Height;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Size GetTileSize(object a) =>
        ((System.Windows.Forms.ListView)a).TileSize;

    /// <summary>
    /// LargeImageList is null when no list is assigned, and passing null to GetImageSize then
    /// throws.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetLargeImageList(object a) =>
        ((System.Windows.Forms.ListView)a).LargeImageList;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Size GetImageSize(object a) =>
        ((System.Windows.Forms.ImageList)a).ImageSize;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int NativeGetInt(object a) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.SYUcV14kYm(a);

    /// <summary>
    /// Alpha must be 0 to 255, for example 128 for half transparency; other values throw
    /// ArgumentException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Color ColorWithAlpha(int a, System.Drawing.Color b) =>
        System.Drawing.Color.FromArgb(a, b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetSelectedIndices(object a) =>
        ((System.Windows.Forms.ListView)a).SelectedIndices;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetSelectedIndicesCount(object a) =>
        ((System.Windows.Forms.ListView.SelectedIndexCollection)a).Count;

    /// <summary>
    /// b is a position within the selection, not an item index. The value returned is the index of
    /// that selected item in Items.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetSelectedIndex(object a, int b) =>
        ((System.Windows.Forms.ListView.SelectedIndexCollection)a)[b];

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ClearSelectedIndices(object a) =>
        ((System.Windows.Forms.ListView.SelectedIndexCollection)a).Clear();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int AddSelectedIndex(object a, int b) =>
        ((System.Windows.Forms.ListView.SelectedIndexCollection)a).Add(b);

    /// <summary>
    /// Index is -1 when the item is not in a ListView.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetItemIndex(object a) =>
        ((System.Windows.Forms.ListViewItem)a).Index;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetSelectedIndicesEnumerator(object a) =>
        ((System.Windows.Forms.ListView.SelectedIndexCollection)a).GetEnumerator();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool GetShowGroups(object a) =>
        ((System.Windows.Forms.ListView)a).ShowGroups;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetShowGroups(object a, bool b) =>
        ((System.Windows.Forms.ListView)a).ShowGroups = b;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CallRecreateHandle(object a) =>
        ((VODM279855)a).RecreateHandle();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool GetIsHandleCreated(object a) =>
        ((System.Windows.Forms.Control)a).IsHandleCreated;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.RuntimeTypeHandle ResolveTypeHandle(int token) =>
        TPvLUsvuB2U2acrutQU.gjX6Dbvd9WrnCZ7oOVt.i5J6TKCPJaTri(token);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Type TypeFromHandle(System.RuntimeTypeHandle a) =>
        System.Type.GetTypeFromHandle(a);

    /// <summary>
    /// This gives the unmanaged size in bytes, which can differ from the managed size. A type that
    /// cannot be marshalled as an unmanaged structure throws ArgumentException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int MarshalSizeOf(System.Type a) =>
        System.Runtime.InteropServices.Marshal.SizeOf(a);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int NativeCallWithStruct(object a, S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.amH9NmjYswJh75kIijB b) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.q8VwU4gGqu(a, b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int NativeGetCount(object a) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.nfewcwO3Ad(a);

    /// <summary>
    /// In virtual mode this indexer raises RetrieveVirtualItem to get the item. Any index at or
    /// beyond VirtualListSize throws ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetItemAt(object a, int b) =>
        ((System.Windows.Forms.ListView.ListViewItemCollection)a)[b];

    /// <summary>
    /// TopItem is only supported in Details and List view. In LargeIcon, SmallIcon or Tile view,
    /// reading or setting it throws InvalidOperationException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetTopItem(object a, object b) =>
        ((System.Windows.Forms.ListView)a).TopItem = (System.Windows.Forms.ListViewItem)b;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetTopItem(object a) =>
        ((System.Windows.Forms.ListView)a).TopItem;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Color GetControlColor() =>
        System.Drawing.SystemColors.Control;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Color GetControlTextColor() =>
        System.Drawing.SystemColors.ControlText;

    /// <summary>
    /// Reading Handle creates the window handle if none exists yet. Check GetIsHandleCreated first
    /// when creating it is not wanted.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static nint GetHandle(object a) =>
        ((System.Windows.Forms.Control)a).Handle;

    /// <summary>
    /// Each component must be 0 to 255, or ArgumentException is thrown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Color ColorFromArgb(int a, int b, int c, int d) =>
        System.Drawing.Color.FromArgb(a, b, c, d);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Windows.Forms.View GetView(object a) =>
        ((System.Windows.Forms.ListView)a).View;

    /// <summary>
    /// Invoke is needed when this is true, that is, when the caller is on a thread other than the
    /// one that owns the handle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool GetInvokeRequired(object a) =>
        ((System.Windows.Forms.Control)a).InvokeRequired;

    /// <summary>
    /// Invoke blocks until the delegate has run on the control's thread and returns the delegate's
    /// result. It throws if the control has no handle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InvokeOnControl(object a, object b) =>
        ((System.Windows.Forms.Control)a).Invoke((System.Delegate)b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetColumnsEnumerator(object a) =>
        ((System.Windows.Forms.ListView.ColumnHeaderCollection)a).GetEnumerator();

    /// <summary>
    /// Index is -1 when the header is not in a ListView's column collection.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetColumnIndex(object a) =>
        ((System.Windows.Forms.ColumnHeader)a).Index;

    /// <summary>
    /// b is the column index in Columns, not the display position. An index out of range throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void AutoResizeColumnAt(object a, int b, System.Windows.Forms.ColumnHeaderAutoResizeStyle c) =>
        ((System.Windows.Forms.ListView)a).AutoResizeColumn(b, c);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetColumnWidth(object a) =>
        ((System.Windows.Forms.ColumnHeader)a).Width;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetColumnsCount(object a) =>
        ((System.Windows.Forms.ListView.ColumnHeaderCollection)a).Count;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Windows.Forms.SortOrder GetSorting(object a) =>
        ((System.Windows.Forms.ListView)a).Sorting;

    /// <summary>
    /// Only the items are removed; the column headers stay.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ClearItems(object a) =>
        ((System.Windows.Forms.ListView.ListViewItemCollection)a).Clear();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetItemSorter(object a, object b) =>
        ((System.Windows.Forms.ListView)a).ListViewItemSorter = (System.Collections.IComparer)b;

    /// <summary>
    /// The copy is a ListViewItem[], the exact type AddItemRange casts to. Adding a whole range in
    /// one call avoids one collection change per item.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ItemListToArray(object a) =>
        ((System.Collections.Generic.List<System.Windows.Forms.ListViewItem>)a).ToArray();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void AddItemRange(object a, object b) =>
        ((System.Windows.Forms.ListView.ListViewItemCollection)a).AddRange((System.Windows.Forms.ListViewItem[])b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetFocusedItem(object a, object b) =>
        ((System.Windows.Forms.ListView)a).FocusedItem = (System.Windows.Forms.ListViewItem)b;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void NativeObjectIntIntCall(object a, int b, int c) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.N6IcZFP0yh(a, b, c);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetColumnListCount(object a) =>
        ((System.Collections.Generic.List<VODM578995>)a).Count;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetTileSize(object a, System.Drawing.Size b) =>
        ((System.Windows.Forms.ListView)a).TileSize = b;

    /// <summary>
    /// Clear on the control removes both the items and the column headers. ClearItems removes only
    /// the items.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ClearListView(object a) =>
        ((System.Windows.Forms.ListView)a).Clear();

    /// <summary>
    /// DisplayIndex must be from 0 to the column count minus one, or ArgumentOutOfRangeException is
    /// thrown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetColumnDisplayIndex(object a, int b) =>
        ((System.Windows.Forms.ColumnHeader)a).DisplayIndex = b;

    /// <summary>
    /// ToArray copies the list into a new array, so later changes to the list do not change an
    /// array already passed to AddColumnRange.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ColumnListToArray(object a) =>
        ((System.Collections.Generic.List<VODM578995>)a).ToArray();

    /// <summary>
    /// The cast to ColumnHeader[] succeeds only if the array's element type is ColumnHeader or
    /// derives from it. An array from ColumnListToArray fits here only when VODM578995 derives from
    /// ColumnHeader; otherwise it throws InvalidCastException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void AddColumnRange(object a, object b) =>
        ((System.Windows.Forms.ListView.ColumnHeaderCollection)a).AddRange((System.Windows.Forms.ColumnHeader[])b);

    /// <summary>
    /// The clipboard can only be set from an STA thread; other threads get ThreadStateException. If
    /// the clipboard is busy, ExternalException can be thrown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetClipboardData(object a) =>
        System.Windows.Forms.Clipboard.SetDataObject(a);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void NativeObjectCall(object a) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.gt4wLKjdvq(a);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetGroupsEnumerator(object a) =>
        ((System.Windows.Forms.ListViewGroupCollection)a).GetEnumerator();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetGroupItems(object a) =>
        ((System.Windows.Forms.ListViewGroup)a).Items;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetItemsEnumerator(object a) =>
        ((System.Windows.Forms.ListView.ListViewItemCollection)a).GetEnumerator();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetGroupsCount(object a) =>
        ((System.Windows.Forms.ListViewGroupCollection)a).Count;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetGroupAt(object a, int b) =>
        ((System.Windows.Forms.ListViewGroupCollection)a)[b];

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetArrayListCount(object a) =>
        ((System.Collections.ArrayList)a).Count;

    /// <summary>
    /// b may be from 0 to Count; a null collection throws ArgumentNullException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void InsertArrayListRange(object a, int b, object c) =>
        ((System.Collections.ArrayList)a).InsertRange(b, (System.Collections.ICollection)c);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void InsertArrayListElement(object a, int b, object c) =>
        ((System.Collections.ArrayList)a).Insert(b, c);

    /// <summary>
    /// The inserted item is returned. b may be from 0 to Count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InsertItem(object a, int b, object c) =>
        ((System.Windows.Forms.ListView.ListViewItemCollection)a).Insert(b, (System.Windows.Forms.ListViewItem)c);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool GetItemSelected(object a) =>
        ((System.Windows.Forms.ListViewItem)a).Selected;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool NativeTestObjectIntInt(object a, int b, int c) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.brswNULucJ(a, b, c);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int NativeObjectBoolCall(object a, bool b) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.nxZwYNQiSx(a, b);

    /// <summary>
    /// Only the first equal element is removed; if none is found, nothing happens.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void RemoveArrayListElement(object a, object b) =>
        ((System.Collections.ArrayList)a).Remove(b);

    /// <summary>
    /// Sort puts the list in ascending order, for example 3,1,2 becomes 1,2,3.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SortIntList(object a) =>
        ((System.Collections.Generic.List<int>)a).Sort();

    /// <summary>
    /// Reversing after SortIntList gives descending order, for example 1,2,3 becomes 3,2,1.
    /// Removing items in that order means each removal leaves every lower index unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ReverseIntList(object a) =>
        ((System.Collections.Generic.List<int>)a).Reverse();

    /// <summary>
    /// Removing shifts every later item down by one. Removing 2 and then 5 from an ascending list
    /// actually removes the items first at 2 and 6. An index outside 0 to Count-1 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void RemoveItemAt(object a, int b) =>
        ((System.Windows.Forms.ListView.ListViewItemCollection)a).RemoveAt(b);

    /// <summary>
    /// b and c are client coordinates. Where no item is hit, the Item of the result is null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object HitTestAt(object a, int b, int c) =>
        ((System.Windows.Forms.ListView)a).HitTest(b, c);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetOtherCollectionCount(object a) =>
        ((System.Collections.Generic.ICollection<VODM870177>)a).Count;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool GetFullRowSelect(object a) =>
        ((System.Windows.Forms.ListView)a).FullRowSelect;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Point NativeGetPoint(object a, int b) =>
        S0a69bZ1m7fTIRIWOW.C0Vj2N9RsFJjtvfawP.CtIwdrMClv(a, b);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.Drawing.Rectangle GetSubItemBounds(object a) =>
        ((System.Windows.Forms.ListViewItem.ListViewSubItem)a).Bounds;
}
