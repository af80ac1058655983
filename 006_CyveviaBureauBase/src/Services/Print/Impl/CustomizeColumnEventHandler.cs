/*
 * Delegate types carrying DevExpress grid event arguments: one for a column's control
 * customization, one for column creation.
 */
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Base.Services.Print.Impl
{
    public delegate void CustomizeColumnEventHandler(object source, ControlCustomizationEventArgs e);

    public delegate void CustomizeColumnsCollectionEventHandler(object source, ColumnsCreationEventArgs e);
}
