/*
 * Typed wrapper that stores Handle objects in the List inherited from BaseCollection. Most methods
 * forward to that List, and the indexer casts the stored object back to Handle. An overload of
 * Contains takes a point and does a hit test over the handles.
 */
using System;
using System.Drawing;
using App.Visuals.Palettes;

namespace App.Controls.Resizing {

  public class HandleCollection : BaseCollection {

    public HandleCollection() {
    }

    public Handle Add(Handle value) {
      List.Add(value);
      return value;
    }

    public void AddRange(Handle[] values) {
      foreach (Handle value in values) {
        Add(value);
      }
    }

    public bool Contains(Handle value) {
      return List.Contains(value);
    }

    /// <summary>
    /// Walks the handles in list order and returns the first one whose Bounds contains pt, so where
    /// bounds overlap the earlier handle wins. It returns null for an empty list or a point that no
    /// handle covers.
    /// </summary>
    public Handle Contains(Point pt) {
      foreach (Handle handle in List) {
        if (handle.Bounds.Contains(pt)) {
          return handle;
        }
      }
      return null;
    }

    public int IndexOf(Handle value) {
      return List.IndexOf(value);
    }

    public void Insert(int index, Handle value) {
      List.Insert(index, value);
    }

    public void Remove(Handle value) {
      List.Remove(value);
    }

    public Handle this[int index] {
      get { return (Handle)List[index]; }
    }
  }
}
