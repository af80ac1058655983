/*
 * Contract for managing person lists. Init receives the list type, a restorable table view, a
 * filter editor and the columns to show in new lists, and ShowList opens one list by id. Two
 * Action properties hold callbacks for a newly selected list and for after the current list is
 * saved.
 */
using Cyvevia.Bureau.Base.Interfaces;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Interfaces;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System;
using System.Runtime.InteropServices;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels
{
    public interface IPersonListManagerVM
    {
        void Init(ListViewTypeEnum type, IRestorableTableView view, IListDefinitionCompatible filterEditor,
            String [] columnToShowInNewList);
        void ShowList(Int32 id);

        /// <summary>
        /// ComVisible(false) keeps these delegate-typed properties out of the interface's
        /// COM-visible surface.
        /// </summary>
        [ComVisible(false)]
        Action OnNewListSelectedAction { get; set; }
        ListViewSubTypeEnum SelectedListViewSubType { get; set; }
        bool IsSaving { get; }
        [ComVisible(false)]
        Action OnCurrentListAfterSaveAction { get; set; }
        IBoundProperty<IListInfo> CurrentDefinitionB { get; }
    }
}
