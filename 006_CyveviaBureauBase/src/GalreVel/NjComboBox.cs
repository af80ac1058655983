using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.GalreVel
{
    /// <summary>
    /// Plain combo box of the bureau client.
    /// </summary>
    public class NjComboBox : ComboBox
    {
        /// <summary>
        /// Returning null turns off UI Automation support for this control.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return null;
        }
    }
}
