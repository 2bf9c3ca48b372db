using System;

namespace Lorvoza.Toolkit
{
	/// <summary> The items a collection change added and removed. </summary>
	public class TypedCollectionEventArgs<T> : EventArgs
	{
		public TypedCollectionEventArgs(T[] added, T[] removed)
		{
			Added = added;
			Removed = removed;
		}

		public T[] Added { get; }

		public T[] Removed { get; }
	}
}
