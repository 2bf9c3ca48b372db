using System;

namespace EVSARA
{
    /// <summary>One undo step.</summary>
    public class HistoryMemento
    {
    }

    /// <summary>A function run against the document through the history.</summary>
    public class HistoryFunction
    {
    }

    /// <summary>An action run against a document workspace.</summary>
    public class DocumentWorkspaceAction
    {
    }

    /// <summary>An action run against the app workspace.</summary>
    public class AppWorkspaceAction
    {
        public virtual void PerformAction(AppWorkspace appWorkspace)
        {
        }
    }

    /// <summary>The undo history.</summary>
    public class HistoryStack
    {
        public event EventHandler Changed;

        public void PushNewMemento(HistoryMemento memento)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void ClearAll()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace EVSARA.HistoryMementos
{
    public class VODM649080
    {
        public void PushNewAction(HistoryMemento action)
        {
        }
    }
}
