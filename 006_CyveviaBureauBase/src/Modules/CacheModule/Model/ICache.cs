using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model
{
    /// <summary>
    ///     Describes an provider for objects containing data for other components. The provider may also be responsible for
    ///     refetching the data.
    /// </summary>
    /// <remarks>All provider's classes should implement this interface</remarks>
    public interface ICache
    {
        /// <summary>
        /// Re-reads the cache's content and update the cache. The refresh should move the current item to the
        /// item with [selectedId], if any.
        /// </summary>
        /// <param name="selectedId">Id of item to move to.</param>
        void Refresh(object selectedId);

        /// <summary>
        /// Gets and returns the content
        /// </summary>
        /// <param name="nullText">Text used for views nullelement, for instance "-Alla-" for admin view. The data object can remove its own nullrows, if any.</param>
        /// <param name="selectedId">Index of selected item. This value is optional and is used by those provider subclasses
        ///     who as a fail-safe provides the first item in the array of content, no matter its meaning in a SimpleFilter. If the
        ///     first item does not match the active or current object, the the "first" item is not the selected item.</param>
        IEnumerable<IComboBoxItemVM> GetValuesFromCache(string nullText, object selectedId);        
    }
}
