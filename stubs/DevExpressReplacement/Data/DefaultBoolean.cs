// Replacement for DevExpress.Utils.DefaultBoolean (DevExpress, which no registry serves).
namespace DevExpress.Utils
{
    /// <summary>
    /// A switch that can also be left to the control's own default.
    /// </summary>
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
