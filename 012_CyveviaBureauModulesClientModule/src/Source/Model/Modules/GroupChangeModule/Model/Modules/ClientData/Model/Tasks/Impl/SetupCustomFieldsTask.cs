/*
 * Keeps the custom field editors in the idle and used editor lists in step with the custom field
 * definitions that the database marks as valid for clients. Refresh loads those definitions into
 * new editor view models through Map and compares them with the local editors by Id. It then drops
 * editors whose definitions are gone, adds new ones to the idle list, and copies name, choices and
 * type onto the editors that remain. Before removing an editor from the used list, it asks the
 * user with an OK/Cancel dialog. Nothing happens unless the custom fields setting is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks.Impl
{
  internal class SetupCustomFieldsTask : ISetupCustomFieldsTask
  {
    /// <summary>
    /// Used both to resolve the database context and to build each editor view model in Map.
    /// </summary>
    private readonly IUnityContainer container;

    public SetupCustomFieldsTask(IUnityContainer container)
    {
      this.container = container;
    }

    public void Refresh(ICollection<IEditorVM> idleEditors, ICollection<IEditorVM> usedEditors)
    {
      if (BureauGeneralVersionSettings.ShowCustomFields)
      {
        Thread.Sleep(100);

        IEnumerable<ICustomFieldEditorVM> dbContent = GetCustomFieldsFromDb();

        // Deferred query that is re-evaluated on each enumeration, so UpdateExisting later sees
        // the lists as they stand after the removals and additions.
        IEnumerable<ICustomFieldEditorVM> localContent = idleEditors.Concat(usedEditors).OfType<ICustomFieldEditorVM>();

        IEnumerable<int> localIds = localContent.Select(x => x.Id);

        IEnumerable<int> dbIds = dbContent.Select(x => x.Id);

        // Both id sets are materialized here, before the handlers change the lists, so they
        // reflect the starting state. Example: local ids {1, 2} and database ids {2, 3} give
        // newIds {3} and removedIds {1}.
        var newIds = dbIds.Except(localIds).ToList(); // in db but not in local
        var removedIds = localIds.Except(dbIds).ToList();

        // Removal runs before adding, and UpdateExisting runs last, so it works on the final set
        // of editors.
        HandleRemovedCustomFieldDefinitions(idleEditors, usedEditors, removedIds, localContent);
        HandleNewCustomFieldDefinitions(idleEditors, newIds, dbContent);

        UpdateExisting(localContent, dbContent);
      }
    }

    private void HandleRemovedCustomFieldDefinitions(ICollection<IEditorVM> idleEditors, ICollection<IEditorVM> usedEditors, IEnumerable<int> ids, IEnumerable<ICustomFieldEditorVM> localContent)
    {
      foreach (int id in ids)
      {
        // Single requires exactly one local editor with this Id; a duplicate Id would throw.
        ICustomFieldEditorVM local = localContent.Single(x => x.Id == id);

        if (usedEditors.Contains(local))
        {
          OkCancelDialogResult result = MessageBox.OkCancel.Show(string.Format(ResourcesClientModule.Field_Is_Deleted_From_Database_And_Can_Not_Be_Updated +
                                                                               " " + ResourcesClientModule
                                                                                              .Do_You_Want_To_Delete_Field_From_List,
                                                                               local.TextB.Value),
                                                                 ResourcesClientModule.Deleted_Field, OkCancelDialogResult.Ok,
                                                                 DialogServiceIconEnum.Error);
          // On Cancel the editor stays in the used list, and the idle-list check below is skipped
          // for it.
          if (result != OkCancelDialogResult.Ok)
          {
            continue;
          }

          usedEditors.Remove(local);
        }

        if (idleEditors.Contains(local))
        {
          idleEditors.Remove(local);
        }
      }
    }

    private void HandleNewCustomFieldDefinitions(ICollection<IEditorVM> idleEditors, IEnumerable<int> ids, IEnumerable<ICustomFieldEditorVM> editors)
    {
      foreach (int id in ids.ToList())
      {
        // Adds the very instance held in the materialized database list, so UpdateExisting later
        // matches it against itself.
        idleEditors.Add(editors.Single(x => x.Id == id));
      }
    }

    private void UpdateExisting(IEnumerable<ICustomFieldEditorVM> localContent, IEnumerable<ICustomFieldEditorVM> dbContent)
    {
      // Only name, combo items and type are copied; IsYearBound and SortOrder keep their local
      // values, and editors with no database match are left unchanged.
      foreach (ICustomFieldEditorVM localEditor in localContent)
      {
        ICustomFieldEditorVM dbFieldEditor = dbContent.SingleOrDefault(x => x.Id == localEditor.Id);

        if (dbFieldEditor != null)
        {
          localEditor.TextB.Value = dbFieldEditor.TextB.Value;
          localEditor.ComboBoxItems = dbFieldEditor.ComboBoxItems;
          localEditor.Type = dbFieldEditor.Type;
        }
      }
    }

    private IEnumerable<ICustomFieldEditorVM> GetCustomFieldsFromDb()
    {
      using (Cyvevia.Bureau.Data.Contexts.IBureauDbContext dbContext = container.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
      {
        // ToList runs the query and the mapping before the context is disposed at the end of the
        // using block, so the result is a plain list ordered by Order.
        return dbContext.CustomFieldDefinitions.Where(x => x.ValidForClients).OrderBy(x => x.Order).Select(Map).ToList();
      }
    }

    private ICustomFieldEditorVM Map(Cyvevia.Bureau.Data.Entities.Impl.CustomFieldDefinition definition)
    {
      // Each definition gets a new editor resolved from the container, with the editorType
      // constructor argument overridden to General.
      ICustomFieldEditorVM res = container.Resolve<ICustomFieldEditorVM>(new ParameterOverride("editorType", EditorType.General));

      res.Id = definition.Id;

      // Choices are sorted by SortIndex, with ties broken alphabetically by value.
      res.ComboBoxItems = definition.Values.OrderBy(x => x.SortIndex).ThenBy(x => x.Value).Select(x => x.Value).ToList();

      // The foreign key integer is cast straight to the enum, so its values must match the enum
      // members.
      res.Type = (Cyvevia.Bureau.Data.Enums.CustomFieldTypeEnum)definition.CustomFieldTypeFk;

      res.TextB.Value = definition.Name;

      res.IsYearBound = definition.IsFiscalYearBond;

      res.SortOrder = definition.Order;

      return res;
    }
  }
}
