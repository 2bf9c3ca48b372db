/*
 * Holds small shared types: a native call that switches one browser feature in urlmon, a record
 * type that parses pipe-delimited text into an id, a value and a text, a session tracker that
 * records per-id marks against the latest start and stop times, and event argument classes that
 * carry one to four untyped values. The tracker uses DateTime.MinValue to mean "not set".
 * ParseList passes each separated entry through TryParse and keeps only the entries that split
 * into three fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SelreVia
{
	public static class BrowserFeatures
	{
		[DllImport("urlmon.dll", EntryPoint = "CoInternetSetFeatureEnabled")]
		[return: MarshalAs(UnmanagedType.Error)]
		private static extern int CoInternetSetFeatureEnabled(int feature, [MarshalAs(UnmanagedType.U4)] int flags, bool enable);

		/// <summary>
		/// Passes fixed feature and flag numbers with enable set to true; the returned status is
		/// neither checked nor passed on to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DisableNavigationSounds() => CoInternetSetFeatureEnabled(21, 2, true);
	}

	public partial class DataItem
	{
		public int Id;
		public int Value;
		public string Text;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataItem()
		{
			this.Text = "";
			Lj1sKaIdduYVsWOamvR(this);
		}

		/// <summary>
		/// Fills the fields of this instance in place, so a reused item keeps its old values when
		/// the method returns false. A null argument throws at Split.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryParse(string value)
		{
			string[] parts = value.Split(new char[] { '|' }, StringSplitOptions.None);
			// Exactly three fields are required: "1|2" or "1|2|a|b" returns false and leaves the
			// fields untouched.
			if (parts.Length != 3)
			{
				return false;
			}
			// When a field is not an integer, int.TryParse stores 0 and the method still returns
			// true. For example, "7|x|abc" gives Id 7, Value 0 and Text "abc".
			int.TryParse(parts[0], out this.Id);
			int.TryParse(parts[1], out this.Value);
			this.Text = parts[2];
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<DataItem> ParseList(string value)
		{
			// Entries are split on a separator string obtained at run time, while TryParse splits
			// the fields inside each entry on '|'.
			string[] array = value.Split(new string[]
			{
				SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(5672)
			}, StringSplitOptions.None);
			List<DataItem> list = new List<DataItem>();
			foreach (string entry in array)
			{
				DataItem item = new DataItem();
				// Entries that do not split into three fields, blank ones included, are dropped
				// without notice. An empty input therefore yields an empty list.
				if (item.TryParse(entry))
				{
					list.Add(item);
				}
			}
			return list;
		}
	}

	public partial class SessionTracker
	{
		/// <summary>
		/// Start sets startTime and resets stopTime to MinValue, while Stop only sets stopTime.
		/// </summary>
		private DateTime startTime;
		private DateTime stopTime;
		/// <summary>
		/// Holds the time of the last successful mark for each id. Start clears both maps, but Stop
		/// does not.
		/// </summary>
		private Dictionary<int, DateTime> startMarks;
		private Dictionary<int, DateTime> stopMarks;

		public bool IsRunning
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.startTime != DateTime.MinValue && this.stopTime == DateTime.MinValue;
			}
		}

		public bool IsStopped
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Becomes true once Stop has run, even if Start never did; Start makes it false
				// again.
				return this.stopTime != DateTime.MinValue;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SessionTracker()
		{
			this.startTime = DateTime.MinValue;
			this.stopTime = DateTime.MinValue;
			this.startMarks = new Dictionary<int, DateTime>();
			this.stopMarks = new Dictionary<int, DateTime>();
			eBbseZI7HiDnqus9FC4(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Start()
		{
			this.startTime = DateTime.Now;
			this.stopTime = DateTime.MinValue;
			this.startMarks.Clear();
			this.stopMarks.Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Stop()
		{
			this.stopTime = DateTime.Now;
		}

		/// <summary>
		/// Returns false before any Start and records nothing. Otherwise it returns false when the
		/// id already has a mark strictly later than startTime; in every other case it stores the
		/// current time for the id and returns true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool MarkAfterStart(int id)
		{
			if (this.startTime == DateTime.MinValue)
			{
				return false;
			}
			DateTime lastSeen = DateTime.MinValue;
			this.startMarks.TryGetValue(id, out lastSeen);
			if (lastSeen == DateTime.MinValue)
			{
				this.startMarks.Add(id, DateTime.Now);
				return true;
			}
			if (lastSeen > this.startTime)
			{
				return false;
			}
			this.startMarks[id] = DateTime.Now;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool MarkAfterStop(int id)
		{
			// Needs Stop to have run but does not check Start. Because Stop keeps stopMarks, a
			// later Stop moves stopTime past the old marks. For example, Stop at 10:00, then mark
			// id 3 at 10:01 (true), then Stop at 10:05: marking id 3 again returns true, since
			// 10:01 is not after 10:05.
			if (this.stopTime == DateTime.MinValue)
			{
				return false;
			}
			DateTime lastSeen = DateTime.MinValue;
			this.stopMarks.TryGetValue(id, out lastSeen);
			if (lastSeen == DateTime.MinValue)
			{
				this.stopMarks.Add(id, DateTime.Now);
				return true;
			}
			if (lastSeen > this.stopTime)
			{
				return false;
			}
			this.stopMarks[id] = DateTime.Now;
			return true;
		}
	}

	public partial class SingleValueEventArgs : EventArgs
	{
		private object arg1;

		public object Arg1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg1 = value;
			}
		}

		/// <summary>
		/// Stores the given object as is, null included; the setter lets handlers replace it
		/// afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SingleValueEventArgs(object arg1)
		{
			xkkL6LLKhtD90TMiGx4(this);
			this.arg1 = arg1;
		}
	}

	public partial class TwoValueEventArgs : EventArgs
	{
		private object arg1;
		private object arg2;

		public object Arg1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg1 = value;
			}
		}

		public object Arg2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg2 = value;
			}
		}

		/// <summary>
		/// Stores both objects in argument order without checking them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TwoValueEventArgs(object arg1, object arg2)
		{
			nLeYs9LS2CkHSpT5mnB(this);
			this.arg1 = arg1;
			this.arg2 = arg2;
		}
	}

	public partial class ThreeValueEventArgs : EventArgs
	{
		private object arg1;
		private object arg2;
		private object arg3;

		public object Arg1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg1 = value;
			}
		}

		public object Arg2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg2 = value;
			}
		}

		public object Arg3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg3 = value;
			}
		}

		/// <summary>
		/// Stores the three objects in argument order without checking them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThreeValueEventArgs(object arg1, object arg2, object arg3)
		{
			iPpe2aLD8KyD8W160g3(this);
			this.arg1 = arg1;
			this.arg2 = arg2;
			this.arg3 = arg3;
		}
	}

	public partial class FourValueEventArgs : EventArgs
	{
		private object arg1;
		private object arg2;
		private object arg3;
		private object arg4;

		public object Arg1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg1 = value;
			}
		}

		public object Arg2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg2 = value;
			}
		}

		public object Arg3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg3 = value;
			}
		}

		public object Arg4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.arg4;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.arg4 = value;
			}
		}

		/// <summary>
		/// Stores the four objects in argument order; each one can be replaced later through its
		/// setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FourValueEventArgs(object arg1, object arg2, object arg3, object arg4)
		{
			udGCeVL4fVHEc6BlUut(this);
			this.arg1 = arg1;
			this.arg2 = arg2;
			this.arg3 = arg3;
			this.arg4 = arg4;
		}
	}
}
