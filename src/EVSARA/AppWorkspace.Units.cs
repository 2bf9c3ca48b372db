using VolePaintType;

namespace EVSARA
{
    /// <summary>The workspace's measurement units and the notification points its helpers call.</summary>
    public partial class AppWorkspace
    {
        public MeasurementUnit Units { get; set; }

        protected virtual void OnUnitsChanged()
        {
        }

        protected virtual void OnRulersEnabledChanged()
        {
        }

        protected virtual void OnActiveDocumentWorkspaceChanging()
        {
        }

        protected virtual void OnActiveDocumentWorkspaceChanged()
        {
        }
    }
}
