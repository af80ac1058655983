/*
 * Raises PersonTypeSelected, typed by the delegate from the Impl namespace, and builds a template
 * tree on request.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels
{
    public interface IPersonTypeSelectorVM
    {
        event PersonTypeSelectedEventHandler PersonTypeSelected;

        void CreateTemplateTree();
    }
}
