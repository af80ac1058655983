/*
 * Chooses the tab header template for upper tab items: detail view models get an NjTabHeader
 * template, and grid list view models get a ListTabHeader template.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.GalreVel.UserControls;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.Views;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.Selectors
{
    public class UpperTabSelector : DataTemplateSelector
    {
        #region Instance Members

        /// <summary>
        /// Both templates are built once per selector and reused for every item.
        /// </summary>
        private readonly DataTemplate detailTemplate = TemplateFactory.CreateDataTemplate<NjTabHeader>();

        private readonly DataTemplate listTemplate = TemplateFactory.CreateDataTemplate<ListTabHeader>();

        #endregion

        #region Overrides

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The detail check comes first, so an item implementing both interfaces gets the
            // detail header; any other item returns null.
            if (item is IUpperTabDetailsVM)
                return detailTemplate;

            if (item is IUpperTabGridVM)
                return listTemplate;

            return null;
        }

        #endregion
    }
}
