using System;
using System.Collections;
using System.Collections.Generic;

namespace TagLib
{
	/// <summary>
	///    A list with sorted insertion, base of the typed collections.
	/// </summary>
	public class ListBase<T> : IEnumerable<T> where T : IComparable<T>
	{
		private readonly List<T> data = new List<T> ();

		public void Add (T item)
		{
			data.Add (item);
		}

		public void AddRange (IEnumerable<T> items)
		{
			if (items != null)
				data.AddRange (items);
		}

		public int IndexOf (T item)
		{
			return data.IndexOf (item);
		}

		/// <summary>
		///    Inserts the item before the first larger one; with unique, an equal item already
		///    there keeps it out.
		/// </summary>
		public virtual void SortedInsert (T item, bool unique)
		{
			int i = 0;
			while (i < data.Count && data [i].CompareTo (item) < 0)
				i++;
			if (unique && i < data.Count && data [i].CompareTo (item) == 0)
				return;
			data.Insert (i, item);
		}

		public T [] ToArray ()
		{
			return data.ToArray ();
		}

		public IEnumerator<T> GetEnumerator ()
		{
			return data.GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}

	/// <summary>
	///    A list of strings.
	/// </summary>
	public class StringCollection : ListBase<string>
	{
		public StringCollection (IEnumerable<string> values)
		{
			AddRange (values);
		}
	}

	/// <summary>
	///    Joins several text values into the one field of a text frame, separated by "/".
	/// </summary>
	public class SpecialStringCollection
	{
		public static readonly SpecialStringCollection Instance = new SpecialStringCollection ();

		public string GetLongStringFromArray (string [] values)
		{
			return values == null ? string.Empty : string.Join ("/", values);
		}

		public string GetLongStringFromCollection (StringCollection values)
		{
			return values == null ? string.Empty : GetLongStringFromArray (values.ToArray ());
		}
	}

	/// <summary>
	///    Array helpers of the frames.
	/// </summary>
	public static class ArrTool
	{
		public static T [] Concat<T> (T [] first, T [] second)
		{
			T [] result = new T [first.Length + second.Length];
			first.CopyTo (result, 0);
			second.CopyTo (result, first.Length);
			return result;
		}

		public static T [] Skip<T> (T [] values, int count)
		{
			count = Math.Min (count, values.Length);
			T [] result = new T [values.Length - count];
			Array.Copy (values, count, result, 0, result.Length);
			return result;
		}
	}

	/// <summary>
	///    Tells the user of a failed operation.
	/// </summary>
	public class MessageBox
	{
		public static readonly MessageBox instance = new MessageBox ();

		public void Show (string text)
		{
			System.Windows.Forms.MessageBox.Show (text);
		}
	}
}

namespace TagLib.Exceptions
{
	/// <summary>
	///    A class used the way it must not be.
	/// </summary>
	public class WrongUsageException : System.Exception
	{
		public WrongUsageException (string message) : base (message)
		{
		}
	}
}
