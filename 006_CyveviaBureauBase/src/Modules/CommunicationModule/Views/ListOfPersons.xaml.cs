namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Views
{
    /// <summary>
    /// Interaction logic for ListOfPersons.xaml
    /// </summary>
    public partial class ListOfPersons
    {
        /// <summary>
        /// Partial class; its base type comes from the UserControl root in the XAML.
        /// </summary>
        public ListOfPersons()
        {
            InitializeComponent();
        }
    }
}
