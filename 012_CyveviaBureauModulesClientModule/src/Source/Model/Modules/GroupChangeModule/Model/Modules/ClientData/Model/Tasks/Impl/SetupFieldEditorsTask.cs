/*
 * Builds the ordered sequence of bulk-edit editors for changing client (Person) data, each one
 * resolved from the Unity container and labelled with a resource text. GetInitialValues is an
 * iterator: editors are yielded in a fixed order, and country checks (Sweden, Denmark), version
 * settings and application flags decide which ones appear. The helpers build on one another.
 * GetEditorVM resolves and labels an editor, GetSimpleValuesEditor adds initial values and a
 * write-back delegate, the joint-stock and juridical variants wrap that delegate in a person-type
 * guard, and GetNjReferenceComboEditor sets a combo source instead of values. The deletion editor
 * differs from the rest: its delegate deletes the person through a deletion service in its own
 * database context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Base.Converters;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks.Impl
{
    internal class SetupFieldEditorsTask : ISetupFieldEditorsTask
    {
        /// <summary>
        /// Resolves every editor, the deletion service and the database contexts used for the check
        /// list and for each deletion.
        /// </summary>
        private readonly IUnityContainer container;
        /// <summary>
        /// Supplies the administrator id stamped on Active changes and the flag that decides
        /// whether the Time tracked editor is offered.
        /// </summary>
        private readonly IAppServices appServices;

        public SetupFieldEditorsTask(IUnityContainer container, IAppServices appServices)
        {
            this.container = container;
            this.appServices = appServices;
        }

        /// <summary>
        /// Creates the field editors that can be applied to clients.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IEditorVM> GetInitialValues()
        {

            // Because this is an iterator, none of these checks or container resolves run until
            // the result is enumerated, and each new enumeration runs them all again. The order of
            // the yields is the order in which the editors are produced.
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                //A-aktie
                yield return

                    GetSimpleValuesEditorForJointStockCompany(ResourcesClientModule.A_Shares, new List<object> { string.Empty }, (p, o) =>
                    {
                        // Each simple editor starts with a single empty-string value, and o[0] is
                        // the value entered for it. The three Swedish share editors only write to
                        // persons of type SE_JointStockCompany.
                        p.NumberOfAStocks = ToNullableConverter.ToNullable<int>(o[0]);
                    });
                //A-aktie röstetal
                yield return
                GetSimpleValuesEditorForJointStockCompany(ResourcesClientModule.A_Shares_Ratio, new List<object> { string.Empty }, (p, o) =>
                 {
                     p.RatioA = ToNullableConverter.ToNullable<decimal>(o[0]);
                 });
                //Antal A-aktieröster per aktie
                yield return
                GetSimpleValuesEditorForJointStockCompany(ResourcesClientModule.Number_Of_A_Stock_Votes_Per_Share, new List<object> { string.Empty }, (p, o) =>
                 {
                     p.NumberOfAStockVotes = ToNullableConverter.ToNullable<int>(o[0]);
                 });
            }

            // The Active editor holds two values, a bool and a timestamp. The default timestamp is
            // DateTime.Now taken at enumeration time, not when the edit is applied, and the direct
            // casts throw if the entries are not a bool and a DateTime.
            yield return
                GetSimpleValuesEditor(ResourcesClientModule.Active, new List<object> { false, DateTime.Now }, (p, data) =>
                {
                    p.IsActiveClient = (bool)data[0];
                    p.IsClientActiveChangedOn = (DateTime)data[1];
                    // Records the administrator who made the change, next to the date taken from
                    // data[1].
                    p.IsClientActiveChangedBy = appServices.ActiveAdministratorId;
                });

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                yield return
                 GetNjReferenceComboEditor(ResourcesClientModule.Respite_Type, ComboBoxType.RespiteType, (p, o) =>
                {
                    // For juridical clients a selected respite type of 1 is ignored and their
                    // current value is kept. Every other selection, including an empty one
                    // converted to null, is written.
                    if (p.ClientMainTypeEnum == ClientMainTypeEnum.Juridical && ToNullableConverter.ToNullable<int>(o) == 1)
                    {
                        return;
                    }
                    p.RespiteTypeFk = ToNullableConverter.ToNullable<int>(o);
                });
            }
            //Antal anställda, Kvinnor
            yield return
                GetSimpleValuesEditorForJuridicalPerson(ResourcesClientModule.Employee_Count_Female, new List<object> { string.Empty }, (p, o) =>
                 {
                     // Unlike the nullable fields above, these counts use Convert.ToInt32.
                     // Non-numeric text such as the initial empty string throws a FormatException,
                     // while a null value becomes 0.
                     p.NumberOfEmployeesFemale = Convert.ToInt32(o[0]);
                 });
            //Antal anställda, Männen
            yield return
                GetSimpleValuesEditorForJuridicalPerson(ResourcesClientModule.Employee_Count_Male, new List<object> { string.Empty }, (p, o) =>
                {
                    p.NumberOfEmployeesMale = Convert.ToInt32(o[0]);
                });

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                //Antal B-aktier
                yield return
                GetSimpleValuesEditorForJointStockCompany(ResourcesClientModule.Stock_B_Count, new List<object> { string.Empty }, (p, o) =>
                {
                    p.NumberOfBStocks = ToNullableConverter.ToNullable<int>(o[0]);
                });
                //B-aktie röstetal
                yield return
                GetSimpleValuesEditorForJointStockCompany(ResourcesClientModule.Stock_B_Quote_Value, new List<object> { string.Empty }, (p, o) =>
                {
                    p.RatioB = ToNullableConverter.ToNullable<decimal>(o[0]);
                });
                //Antal B-aktieröster per aktie
                yield return
                GetSimpleValuesEditorForJointStockCompany(ResourcesClientModule.Stock_B_Votes, new List<object> { string.Empty }, (p, o) =>
                {
                    p.NumberOfBStockVotes = ToNullableConverter.ToNullable<int>(o[0]);
                });
            }

            // Building this editor already queries the database for its check options, so that
            // query runs while the sequence is enumerated.
            yield return
                GetClientDeletionEditor();

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                yield return
                    GetNjReferenceComboEditor(ResourcesClientModule.Column_Chooser_eINK, ComboBoxType.ElectronicInkTypesForPhysical, (p, o) =>
                    {
                        if (o is int)
                        {
                            var i = (int)o;
                            // Because && binds tighter than ||, this reads as i == 1 || i == 2 ||
                            // (i == 3 && Physical). So 1 or 2 is written for any client, but 3
                            // only for physical ones. For example, a juridical client given 3
                            // keeps its old value.
                            if ((i == 1
                                || i == 2
                                || i == 3
                                && p.ClientMainTypeEnum == ClientMainTypeEnum.Physical))
                            {
                                p.ElectronicInk = i;
                            }
                        }
                    });
            }

            yield return
                GetSimpleValuesEditor(ResourcesClientModule.Home_Page, new List<object> { string.Empty }, (p, o) =>
                {
                    // Convert.ToString turns a null value into an empty string, so the URL is
                    // never set to null here.
                    p.Url = Convert.ToString(o[0]);
                });

            yield return
                GetNjReferenceComboEditor(ResourcesClientModule.Category_Type, ComboBoxType.CategoryType, (p, o) =>
                {
                    // Combo editors pass the selected item as a single object rather than a list,
                    // and an empty selection becomes a null foreign key.
                    p.CategoryTypeFk = ToNullableConverter.ToNullable<int>(o);
                });

            // No values or delegate are set for these editors here, so how they apply changes is
            // left to their own view-model types.
            yield return
                this.GetEditorVM<IAdministratorEditorVM>(ResourcesClientModule.Client_Responsible);

            yield return
                this.GetEditorVM<IClientEditorVM>(ResourcesClientModule.Parent_Client);

            //För BE och ME ska inte kontoret synas
            if (Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl.BureauGeneralVersionSettings.ShowOfficeAndRegion)
            {
                yield return
                GetNjReferenceComboEditor(ResourcesClientModule.Office, ComboBoxType.Office, (p, o) =>
                {
                    // Convert.ToInt32 maps a null selection to 0, so an empty Office choice writes
                    // 0 rather than clearing the key.
                    p.OfficeFk = Convert.ToInt32(o);
                });
            }

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                yield return
                GetSimpleValuesEditorForJuridicalPerson(ResourcesClientModule.Public_Limited_Liablility_Company, new List<object> { false }, (p, o) =>
                {
                    p.IsPublicLimitedLiablilityCompany = Convert.ToBoolean(o[0]);
                });
            }

            yield return
                this.GetEditorVM<ITaxOfficeEditorVM>(ResourcesClientModule.Tax_Office);

            // The folder-structure editor is offered only when the administration template-folders
            // setting is on.
            if (BureauAdministrationVersionSettings.ShowBureauAdministrationTemplateFoldersTab)
            {
                yield return
                    this.GetEditorVM<IFolderTemplateEditorVM>(ResourcesClientModule.Folder_Structure);
            }

            yield return
                GetSimpleValuesEditorForJuridicalPerson(ResourcesClientModule.HeadQuarter, new List<object> { string.Empty }, (p, o) =>
                {
                    p.HeadQuarter = Convert.ToString(o[0]);
                }
            );

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                yield return
                GetSimpleValuesEditor(ResourcesClientModule.Electronic_Tax_Return_Short, new List<object> { false }, (p, o) =>
                {
                    // Persons with type id 4 or 49 are skipped and keep their current value.
                    if (p.PersonTypeFk == 4 || p.PersonTypeFk == 49)
                    {
                        return;
                    }
                    p.ElectronicTaxReturn = Convert.ToBoolean(o[0]);
                });
            }

            yield return
                this.GetEditorVM<IManagerEditorVM>(ResourcesClientModule.Manager);

            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                yield return
                this.GetEditorVM<IAccountingClassEditorVM>(ResourcesClientModule.AccountingClass);
                yield return
                this.GetEditorVM<IAccountingTypeEditorVM>(ResourcesClientModule.AccountingType);
            }

            if (appServices.IsTimeViewBeingUsed)
            {
                yield return
                GetSimpleValuesEditor(ResourcesClientModule.Time_Tracked, new List<object> { false }, (p, o) =>
                {
                    p.IsTimeTracked = Convert.ToBoolean(o[0]);
                    // Turning time tracking off also clears the invoice e-mail. Turning it on
                    // leaves the e-mail as it was.
                    if (!p.IsTimeTracked && !string.IsNullOrEmpty(p.EmailInvoice))
                    {
                        p.EmailInvoice = string.Empty;
                    }
                });
            }

            yield return
                GetNjReferenceComboEditor(ResourcesClientModule.ERPSystem, ComboBoxType.ERPSystems, (p, o) =>
                {
                    p.ERPSystemFk = ToNullableConverter.ToNullable<int>(o);
                });
        }

        /// <summary>
        /// Creates an NJ-reference combo editor.
        /// </summary>
        private IEditorVM GetNjReferenceComboEditor(string text, ComboBoxType sourceType, Action<Person, object> action)
        {
            // The editor is labelled first, and then its write-back delegate and its source list
            // type are set.
            var editorVm = GetEditorVM<INjReferenceComboEditorVM>(text);
            editorVm.Action = action;
            editorVm.SourceTypeB.Value = sourceType;
            return editorVm;
        }

        /// <summary>
        /// Creates the editor that deletes clients.
        /// </summary>
        private IEditorVM GetClientDeletionEditor()
        {
            // One deletion service instance is shared by building the check list and by the delete
            // delegate captured below.
            var personDeletion = container.Resolve<IPersonDeletionService>();
            var chkList = personDeletion.GetCheckOptionList(container.Resolve<IBureauDbContext>(), PersonDeletionOptions.Based);
            foreach (var ch in chkList)
            {
                // Every option starts checked except the one tagged 15, which the user has to tick
                // explicitly.
                ch.IsChecked = ch.Tag != 15;
            }

            // Resolved as EditorType.Solitary, unlike the General type every other editor gets by
            // default.
            var vm = GetEditorVM<ICheckOptionsEditorVM>(ResourcesClientModule.Delete_Client, EditorType.Solitary);
            vm.CheckOptions = chkList;
            vm.Action =
                (person, options) =>
                {
                    // An active client cannot be deleted. The NotSupportedException stops the
                    // deletion before any database work, so the client must first be made
                    // inactive, for example with the Active editor.
                    if (person.IsActiveClient)
                    {
                        throw new NotSupportedException(ResourcesClientModule.Cant_Delete_Client_Is_Still_Active);
                    }
                    

                    // The Based flag is always included, and it is OR-ed with the flags built from
                    // the tags of the chosen options.
                    var operationOptions = PersonDeletionOptions.Based | (PersonDeletionOptions)CheckOption.CollectTagsAsFlags(options);
                    string operationOptionError;
                    // A fresh context is used for each deletion and disposed afterwards. The
                    // person is reloaded by Id with Single, which throws unless exactly one row
                    // matches.
                    using (var context = container.Resolve<IBureauDbContext>())
                    {
                        // Changes are saved only when Delete reports success. On failure its error
                        // text is thrown as an exception and nothing is saved.
                        if (personDeletion.Delete(context.People.Single(x => x.Id == person.Id), operationOptions, context, out operationOptionError))
                        {
                            context.SaveChanges();
                        }
                        else
                        {
                            throw new Exception(operationOptionError);
                        }
                    }

                    // This point is reached only after a successful delete, so it returns whatever
                    // message Delete left in the out parameter.
                    return operationOptionError;
                };
            return vm;
        }

        /// <summary>
        /// Creates a simple values editor that only applies to joint stock companies.
        /// </summary>
        private ISimpleValuesEditorVM GetSimpleValuesEditorForJointStockCompany(string text, IList<object> values,
            Action<Person, IList<object>> action)
        {
            // Wraps the caller's delegate so that persons of any other type are left unchanged,
            // silently and without an error.
            Action<Person, IList<object>> personValuesAccion = (p, data) =>
            {
                if (p.PersonTypeEnum == PersonTypeEnum.SE_JointStockCompany)
                {
                    action(p, data);
                }
            };

            return GetSimpleValuesEditor(text, values, personValuesAccion);
        }

        /// <summary>
        /// Creates a simple values editor that only applies to juridical persons.
        /// </summary>
        private ISimpleValuesEditorVM GetSimpleValuesEditorForJuridicalPerson(string text, IList<object> values,
            Action<Person, IList<object>> action)
        {
            // Same guard as above, but keyed on the main client type, so all juridical clients
            // pass whatever their person type.
            Action<Person, IList<object>> personValuesAccion = (p, data) =>
            {
                if (p.ClientMainTypeEnum == ClientMainTypeEnum.Juridical)
                {
                    action(p, data);
                }
            };

            return GetSimpleValuesEditor(text, values, personValuesAccion);
        }

        /// <summary>
        /// Creates a simple values editor.
        /// </summary>
        private ISimpleValuesEditorVM GetSimpleValuesEditor(string text, IList<object> values, Action<Person, IList<object>> action)
        {
            // Uses ISimpleValuesEditorVM itself as the resolved type. The generic overload exists
            // for callers that need a derived editor type.
            return GetSimpleValuesEditor<ISimpleValuesEditorVM>(text, values, action);
        }

        /// <summary>
        /// Creates a simple values editor of the given type.
        /// </summary>
        private T GetSimpleValuesEditor<T>(string text, IList<object> values, Action<Person, IList<object>> action) where T : ISimpleValuesEditorVM
        {
            var editorVm = GetEditorVM<T>(text);
            // The passed list is assigned directly, so the editor's starting values are the lists
            // built in GetInitialValues.
            editorVm.Values = values;
            editorVm.Action = action;
            return editorVm;
        }

        /// <summary>
        /// Resolves an editor of the given type and sets its text.
        /// </summary>
        private T GetEditorVM<T>(string text, EditorType editorType = EditorType.General) where T : IEditorVM
        {
            // The ParameterOverride hands editorType to a constructor parameter named
            // "editorType", so that name must match the editor's constructor for the override to
            // apply.
            var editorVm = container.Resolve<T>(new ParameterOverride("editorType", editorType));
            // Sets the label shown for the editor, taken from the client-module resources by every
            // caller.
            editorVm.TextB.Value = text;
            return editorVm;
        }
    }
}
