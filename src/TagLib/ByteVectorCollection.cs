using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace TagLib
{
	/// <summary>
	///    This class provides a list of <see cref="ByteVector"/> objects with
	///    some convenience methods for finding and concatenating data
	///    vectors.
	/// </summary>
	[ComVisible(false)]
	public class ByteVectorCollection : ListBase<ByteVector>
	{
		//////////////////////////////////////////////////////////////////////////
		// public methods
		//////////////////////////////////////////////////////////////////////////
		/// <summary>
		///    Constructs an empty collection.
		/// </summary>
		public ByteVectorCollection ()
		{}
		
		/// <summary>
		///    Constructs a copy of a list of ByteVector objects.
		/// </summary>
		/// <param name="list">
		///    A <see cref="IEnumerable<ByteVector>" /> object containing
		///    <see cref="ByteVector`s to initalize this collection
		///    with.
		/// </param>
		public ByteVectorCollection (IEnumerable<ByteVector> list)
		{
			this.AddRange (list);
		}
		
		/// <summary>
		///    Constructs a collection with an initial set of objects.
		/// </summary>
		/// <param name="list">
		///    A set of <see cref="ByteVector" /> objects to initialize
		///    this collection with.
		/// </param>
		public ByteVectorCollection (params ByteVector [] list)
		{
			this.AddRange (list);
		}
		
		
		/// <summary>
		///   Inserts a <see cref="ByteVector"/> object into the collection
		///   in sorted order.
		/// </summary>
		/// <param name="item">
		///    A <see cref="ByteVector"/> object contiaining the item to be
		///    added the the collection.
		/// </param>
		/// <param name="unique">
		///    A <see cref="bool" /> indicating whether or not the item should
		///    be inserted if the item already exists in the collection.
		/// </param>
		public override void SortedInsert (ByteVector item, bool unique)
		{
			ByteVector searching = item;
			var index = this.IndexOf(searching);
			// When unique is set, an item already found by IndexOf is skipped; otherwise the base
			// insert always runs, even for duplicates.
			if (!unique || index < 0)
			{
				base.SortedInsert(item, unique);
			}
		}
		
		/// <summary>
		///    Concatenates all of the <see cref="ByteVectorCollection"/>
		///    objects into one <see cref="ByteVector"/> with the
		///    <paramref name="separator"/> in between.
		/// </summary>
		/// <param name="separator">
		///    A <see cref="ByteVector"/> object containing the value to insert
		///    between the contents of the collection.
		/// </param>
		/// <returns>
		///    A <see cref="ByteVector"/> object containing the concatenation.
		/// </returns>
		public ByteVector ToByteVector (ByteVector separator)
		{
			ByteVector result = new ByteVector ();
			var separate = false;
			// The separator goes only between items. An empty collection gives an empty vector,
			// and a single item gives that item with no separator.
			foreach (var vec in this)
			{
				if (separate)
				{
					result.Add (separator);
				}
				
				result.Add (vec);
				separate = true;
			}
			
			return result;
		}
		
		/// <summary>
		///    Splits a source <see cref="ByteVector"/> object into a
		///    collection of smaller <see cref="ByteVectorCollection"/> objects
		///    along a specified <see cref="ByteVector"/> pattern.
		/// </summary>
		/// <param name="vector">
		///    A <see cref="ByteVector"/> object to be split.
		/// </param>
		/// <param name="pattern">
		///    A <see cref="ByteVector"/> pattern to be used to split the
		///    <paramref name="vector"/>.
		/// </param>
		/// <param name="byteAlign">
		///    A <see cref="int"/> indicating the byte length of each
		///    element in the collection.
		/// </param>
		/// <param name="max">
		///    A <see cref="int"/> value indicating the maximum number od
		///    objects to split off.
		/// </param>
		/// <returns>
		///    A <see cref="ByteVectorCollection"/> object containing the
		///    parts of the original source.
		/// </returns>
		public static ByteVectorCollection Split (ByteVector vector,
		                                          ByteVector pattern,
		                                          int byteAlign, int max)
		{
			// A null vector or pattern throws before any part is built.
			if (vector == null || pattern == null)
				throw new ArgumentNullException ();
			
			ByteVectorCollection l = new ByteVectorCollection();
			var previous = 0;
			// A max of 0 means no limit. A max of 1 or less (including negative values) skips the
			// loop, so the whole vector comes back as a single part. With max 3 the loop splits at
			// most twice, and the tail makes three parts.
			while (max == 0 || max > 1)
			{
				// The search always starts after the last match, so overlapping occurrences of the
				// pattern are not split on.
				var pos = vector.Find (pattern, previous, byteAlign);
				if (pos < 0)
					break;
				
				// Adjacent matches give empty parts. For example, "a,,b" split on "," gives "a",
				// "", "b".
				l.Add (vector.Mid (previous, pos - previous));
				previous = pos + pattern.Count;
				// Only positive limits count down; 0 stays 0 so the loop runs until Find fails.
				if (max > 1)
					max--;
			}
			
			// The remainder is always added, so the result is never empty. A trailing match adds
			// an empty final part, and no match returns the whole vector as one part.
			l.Add (vector.Mid (previous));
			return l;
		}
		
		/// <summary>
		///    Splits a source <see cref="ByteVector" /> object into a
		///    collection of smaller <see cref="ByteVectorCollection" />
		///    objects along a specified <see cref="ByteVector" /> pattern
		///    using a <see cref="byteAlign" /> of 1.
		/// </summary>
		/// <param name="vector">
		///    A <see cref="ByteVector"/> object to be split.
		/// </param>
		/// <param name="pattern">
		///    A <see cref="ByteVector"/> pattern to be used to split the
		///    <paramref name="vector"/>.
		/// </param>
		/// <returns>
		///    A <see cref="ByteVectorCollection"/> object containing the
		///    parts of the original source.
		/// </returns>
		public static ByteVectorCollection Split (ByteVector vector,
		                                          ByteVector pattern)
		{
			// The three-argument overload passes a max of 0, so this split has no limit.
			return Split (vector, pattern, 1);
		}
		
		/// <summary>
		///    Splits a source <see cref="ByteVector" /> object into a
		///    collection of smaller <see cref="ByteVectorCollection" />
		///    objects along a specified <see cref="ByteVector" /> pattern
		///    with no maximum number of parts.
		/// </summary>
		/// <param name="vector">
		///    A <see cref="ByteVector"/> object to be split.
		/// </param>
		/// <param name="pattern">
		///    A <see cref="ByteVector"/> pattern to be used to split the
		///    <paramref name="vector"/>.
		/// </param>
		/// <param name="byteAlign">
		///    A <see cref="int"/> indicating the byte length of each
		///    element in the collection.
		/// </param>
		/// <returns>
		///    A <see cref="ByteVectorCollection"/> object containing the
		///    parts of the original source.
		/// </returns>
		public static ByteVectorCollection Split (ByteVector vector,
		                                          ByteVector pattern,
		                                          int byteAlign)
		{
			return Split (vector, pattern, byteAlign, 0);
		}
	}
}
