using System;

namespace EVSARA
{
    /// <summary>One undo step.</summary>
    public class VODM935785
    {
    }

    /// <summary>A function run against the document through the history.</summary>
    public class VODM910744
    {
    }

    /// <summary>An action run against a document workspace.</summary>
    public class VODM817720
    {
    }

    /// <summary>An action run against the app workspace.</summary>
    public class VODM573462
    {
        public virtual void PerformAction(VODM123057 appWorkspace)
        {
        }
    }

    /// <summary>The undo history.</summary>
    public class VODM186772
    {
        public event EventHandler Changed;

        public void PushNewMemento(VODM935785 memento)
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
        public void PushNewAction(VODM935785 action)
        {
        }
    }
}
