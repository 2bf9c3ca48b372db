/*
 * Declares a long run of public events on the NodeTreeView control. Most are plain EventHandler
 * events named PropertyChanged01 to PropertyChanged54, and six node events use their own delegate
 * types. Every event has explicit add and remove accessors with empty bodies, so a handler passed
 * with += or -= is accepted and then dropped; the accessors keep no delegate that anything could
 * later invoke. Each accessor is marked NoInlining, and each event has a Category attribute that
 * places it in a group in the Windows Forms designer. The events share no state, and their calls
 * need no particular order.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Controls.Resizing
{
	#region Control

	public partial class NodeTreeView : Control
	{
		#region Property Changed Events

		/// <summary>
		/// Category, from System.ComponentModel, lists the event under a "Property Changed" heading
		/// on the Events tab of the designer's property grid. The string is only a label, so
		/// changing it moves the event to another group without changing how the event behaves.
		/// </summary>
		[Category("Property Changed")]
		public event EventHandler PropertyChanged01
		{
			// NoInlining stops the JIT from folding this empty body into the caller, so
			// add_PropertyChanged01 stays a real method call that still shows up in stack traces
			// and profilers.
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged02
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged03
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged04
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged05
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged06
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged07
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged08
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged09
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// Same shape as PropertyChanged01. A designer-generated line such as
		/// control.PropertyChanged10 += handler compiles and runs, but no code in these accessors
		/// ever calls that handler.
		/// </summary>
		[Category("Property Changed")]
		public event EventHandler PropertyChanged10
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged11
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged12
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged13
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged14
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged15
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged16
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged17
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged18
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged19
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged20
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged21
		{
			// Nothing keeps a reference to the subscribed delegate, so subscribing does not tie
			// the subscriber's lifetime to this control, and forgetting -= here leaves nothing
			// behind.
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged22
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged23
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged24
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged25
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged26
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged27
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged28
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged29
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged30
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged31
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged32
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged33
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged34
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged35
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged36
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged37
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged38
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged39
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged40
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged41
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged42
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged43
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// The "Nodes" category puts this event in its own designer group, apart from the numbered
		/// events. LabelControlEventHandler sets the signature a handler must match for += to
		/// compile, even though the accessor body never uses the handler.
		/// </summary>
		[Category("Nodes")]
		public event LabelControlEventHandler NodeLabelEdited
		{
			// As with the numbered events, the handler is discarded on add. Any logic that should
			// run when a handler is attached has to be written inside this body.
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged44
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged45
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged46
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged47
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged48
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged49
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged50
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// NodeStateChanged uses NodeStateEventHandler, so its handlers take a different argument
		/// type than the node drag events and cannot share a method with them unless the signatures
		/// match.
		/// </summary>
		[Category("Nodes")]
		public event NodeStateEventHandler NodeStateChanged
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// NodeDragOver2 shares the NodeDragDropEventHandler type with NodeDragEnter and
		/// NodeDragLeave. One method with that signature can therefore be attached to all three,
		/// though none of the three stores it.
		/// </summary>
		[Category("Nodes")]
		public event NodeDragDropEventHandler NodeDragOver2
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// NodeDragEnter is another NodeDragDropEventHandler event in the "Nodes" group, with the
		/// same empty accessors. Subscribing to it has no observable effect from this code.
		/// </summary>
		[Category("Nodes")]
		public event NodeDragDropEventHandler NodeDragEnter
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// NodeActivated takes a NodeEventHandler. The compiler still emits add_NodeActivated and
		/// remove_NodeActivated, and reflection or the designer can find and call them like those
		/// of any other event.
		/// </summary>
		[Category("Nodes")]
		public event NodeEventHandler NodeActivated
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// NodeDragLeave completes the trio of drag events declared with NodeDragDropEventHandler.
		/// Its remove accessor returns without doing anything, just like its add.
		/// </summary>
		[Category("Nodes")]
		public event NodeDragDropEventHandler NodeDragLeave
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// The numbering continues after the node events. In its default sorting, the property grid
		/// lists events by category and name, so where an event is declared in this file does not
		/// set its place in the designer.
		/// </summary>
		[Category("Property Changed")]
		public event EventHandler PropertyChanged51
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// PropertyChanged52 follows the same pattern. Its EventHandler signature means handlers
		/// receive a plain EventArgs rather than a typed argument.
		/// </summary>
		[Category("Property Changed")]
		public event EventHandler PropertyChanged52
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[Category("Property Changed")]
		public event EventHandler PropertyChanged53
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		/// <summary>
		/// PropertyChanged54 is the last event in the region. Because the parts of a partial class
		/// merge into one type, any new event added here needs a name unique across every part of
		/// NodeTreeView.
		/// </summary>
		[Category("Property Changed")]
		public event EventHandler PropertyChanged54
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
			}

			// This closing remove accessor, like every other one here, is a separate non-inlined
			// method that returns at once. Callers that pair += with -= see no exception and no
			// change of state.
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		#endregion
	}

	#endregion
}
