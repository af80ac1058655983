namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl
{
    /// <summary>
    /// The Danish SNI picker: groups three levels deep, filled by Init after construction.
    /// </summary>
    public class DK_SniVM : SniVM
    {
        public DK_SniVM()
        {
        }
    }
}
