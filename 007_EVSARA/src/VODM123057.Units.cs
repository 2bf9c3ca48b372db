using System;
using VolePaintType;

namespace EVSARA
{
    /// <summary>The workspace's measurement units and the notifications it sends.</summary>
    public partial class VODM123057
    {
        public event EventHandler UnitsChanged;
        public event EventHandler RulersEnabledChanged;
        public event EventHandler ActiveDocumentWorkspaceChanging;
        public event EventHandler ActiveDocumentWorkspaceChanged;

        private MeasurementUnit units;

        public MeasurementUnit Units
        {
            get { return units; }
            set
            {
                units = value;
                OnUnitsChanged();
            }
        }

        protected virtual void OnUnitsChanged()
        {
            UnitsChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnRulersEnabledChanged()
        {
            RulersEnabledChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnActiveDocumentWorkspaceChanging()
        {
            ActiveDocumentWorkspaceChanging?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnActiveDocumentWorkspaceChanged()
        {
            ActiveDocumentWorkspaceChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
