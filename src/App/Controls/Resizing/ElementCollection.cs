/*
 * Typed wrapper that stores InteractiveItem objects in the List inherited from BaseCollection.
 * Each method forwards to that List, and the read-only indexer casts the stored object back to
 * InteractiveItem.
 */
using System;
using App.Visuals.Palettes;

namespace App.Controls.Resizing {

  public class ElementCollection : BaseCollection {

    public ElementCollection() {
    }

    /// <summary>
    /// Returns the same instance it was given, so a caller can add an item and keep the reference
    /// in one expression.
    /// </summary>
    public InteractiveItem Add(InteractiveItem value) {
      List.Add(value);
      return value;
    }

    /// <summary>
    /// Adds the items one at a time through Add, in array order.
    /// </summary>
    public void AddRange(InteractiveItem[] values) {
      foreach (InteractiveItem value in values) {
        Add(value);
      }
    }

    public bool Contains(InteractiveItem value) {
      return List.Contains(value);
    }

    public int IndexOf(InteractiveItem value) {
      return List.IndexOf(value);
    }

    public void Insert(int index, InteractiveItem value) {
      List.Insert(index, value);
    }

    public void Remove(InteractiveItem value) {
      List.Remove(value);
    }

    public InteractiveItem this[int index] {
      get { return (InteractiveItem)List[index]; }
    }
  }
}
