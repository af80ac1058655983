/*
 * Code-behind for the IKryss control; its constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Client.Views
{
    public partial class IKryssView : UserControl
    {
        public IKryssView()
        {
            InitializeComponent();
        }
    }
}
