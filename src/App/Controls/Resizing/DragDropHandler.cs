/*
 * Holds a dragged object and its allowed drop effects as settable event data built on
 * NodeEventArgs, with no checks on either value.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace App.Controls.Resizing
{
    public class DragDropHandler : NodeEventArgs
    {
        private DragDropEffects allowedEffects;

        public DragDropEffects AllowedEffects
        {
            get { return allowedEffects; }
            set { allowedEffects = value; }
        }

        private object draggedObject;

        public object Object
        {
            get { return draggedObject; }
            set { draggedObject = value; }
        }

        /// <summary>
        /// Leaves the effects at None and the object null until a caller assigns them.
        /// </summary>
        public DragDropHandler()
        {

        }
    }
}
