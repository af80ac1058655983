using System.Linq;

namespace Cyvevia.Bureau.Base.Interfaces
{
    #region IListDefinitionCompatible
    /// <summary>
    /// Defines if a control implements the listdefenition.
    /// </summary>
    /// <remarks>A control is componentwise compatible if it implements this interface</remarks>
    public interface IListDefinitionCompatible
    {
        /// <summary>
        /// Restores componentwise content from definition
        /// </summary>
        /// <param name="definition">C# definition container, compatible with Xml-IO.</param>
        void RestoreFromDefinition(string definition);

        /// <summary>
        /// Returns componentwise componentwise content.
        /// </summary>
        /// <returns>C# definition container, compatible with Xml-IO.</returns>
        string GetDefinition();

        /// <summary>
        /// Resets window's content.
        /// </summary>
        /// <returns>An empty C# definition container.</returns>
        /// <remarks>Resets the control and component. 
        /// This function is used when user selects view listview as default view. The component should be set to the default window or save current window as default</remarks>
        string ResetDefinition();
    }

    #endregion //IListDefinitionCompatible
}
