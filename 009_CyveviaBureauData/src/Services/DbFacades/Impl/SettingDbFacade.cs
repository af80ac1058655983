/*
 * Stores string settings by key, either per administrator or globally when the administrator id is
 * null, through an Entity Framework context. Each public operation has two overloads. One resolves
 * its own context from the Unity container, calls the context-taking overload, then saves for
 * writes. The other works on the caller's context and never saves. Every lookup goes through
 * GetSettingObject, which also sees rows added or deleted in the context but not yet saved. A
 * missing setting with a known default is written back by Get.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.IO;
using System.Linq;

using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

using Cyvevia.Bureau.Data.Properties;

using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
	public class SettingDbFacade : ISettingDbFacade
	{
		private readonly IEntityFactory entityFactory;
		/// <summary>
		/// Used to resolve a new IBureauDbContext for every overload that does not receive a
		/// context.
		/// </summary>
		private IUnityContainer container;

		public SettingDbFacade(IUnityContainer container)
		{
			this.container = container;
			// The entity factory is resolved once here and reused for every new Setting row.
			this.entityFactory = container.Resolve<IEntityFactory>();
		}

		private Setting GetSettingObject(int? administratorId, string key, IBureauDbContext context)
		{
			Setting setting;
			// A null administratorId matches only global rows (AdministratorFk null); otherwise
			// only rows of that administrator match. This query runs against the store, so it
			// cannot see rows added to the context and not yet saved.
			setting = context.Settings.FirstOrDefault<Setting>((Setting x) => x.Key == key && (administratorId == null ? x.AdministratorFk == null : x.AdministratorFk == administratorId));
			// Without an ObjectContext, the store result is returned as is, with no check of
			// pending changes.
			ObjectContext objectContext = context.ObjectContext;
			if (objectContext != null)
			{
				if (setting != null)
				{
					// A row found in the store but already marked Deleted in this context counts
					// as missing. Set then creates a fresh row, and a second Remove on the same
					// context returns false.
					IEnumerable<Setting> nums = 
						from x in 
							from x in objectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted)
							select x.Entity
						where x as Setting != null
						select x as Setting;
					if (nums.Contains<Setting>(setting))
					{
						setting = null;
					}
				}
				else
				{
					// Not in the store, so look among pending Added entities. Two Set calls for
					// the same key on one context before SaveChanges then update one row instead
					// of adding two.
					IEnumerable<Setting> settings = 
						from x in 
							from x in objectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added)
							select x.Entity
						where x as Setting != null
						select x as Setting;
					IEnumerable<Setting> nums1 = settings;
					// Repeats the store filter in memory against the pending entities.
					Func<Setting, bool> func = (Setting x) => {
						if (x.Key != key)
						{
							return false;
						}
						if (administratorId.HasValue)
						{
							int? nullable = x.AdministratorFk;
							int? nullable1 = administratorId;
							// True only when both ids have a value and the values are equal. For
							// example, administratorId 5 matches AdministratorFk 5 but not null or
							// 6.
							return nullable.GetValueOrDefault() == nullable1.GetValueOrDefault() && nullable.HasValue == nullable1.HasValue;
						}
						// For a global lookup, only pending rows without an administrator match.
						return (x.AdministratorFk.HasValue ? false : true);
					};
					setting = nums1.FirstOrDefault<Setting>(func);
				}
			}
			return setting;
		}

		public string Get(int? administratorId, string key)
		{
			string value = null;
			using (IBureauDbContext bureauDbContext = this.container.Resolve<IBureauDbContext>())
			{
				value = this.Get(administratorId, key, bureauDbContext);
			}
			return value;
		}

		public string Get(int? administratorId, string key, IBureauDbContext context)
		{
			if (string.IsNullOrEmpty(key))
			{
				throw new InvalidOperationException("A settings key can not be null or empty string.");
			}
			string defaulValueForMandatorySettingKey = null;
			Setting settingObject = this.GetSettingObject(administratorId, key, context);
			if (settingObject == null)
			{
				// Keys without a built-in default return null here, and nothing is written.
				defaulValueForMandatorySettingKey = this.GetDefaulValueForMandatorySettingKey(key);
				if (defaulValueForMandatorySettingKey != null)
				{
					// This Set overload opens its own context and saves at once, so the default is
					// stored even if the caller's context is never saved. The caller's context
					// does not track the new row. Example: Get(null, BureauVersion) with no row
					// returns "3" and stores a global row holding "3".
					this.Set(administratorId, key, defaulValueForMandatorySettingKey);
				}
			}
			else
			{
				defaulValueForMandatorySettingKey = settingObject.Value;
			}
			return defaulValueForMandatorySettingKey;
		}

		public string SafeGet(int? administratorId, string key, string defaultValue)
		{
			// defaultValue is returned if the database does not exist, the Settings table is
			// empty, or any exception occurs. An unknown key on a non-empty table returns Get's
			// null, not defaultValue.
			string str = defaultValue;
			using (IBureauDbContext bureauDbContext = this.container.Resolve<IBureauDbContext>())
			{
				if (bureauDbContext.DbContext.Database.Exists())
				{
					try
					{
						// With an empty table, built-in defaults are neither read nor stored.
						if (bureauDbContext.Settings.Any<Setting>())
						{
							str = this.Get(administratorId, key, bureauDbContext);
						}
					}
					catch
					{
					}
				}
			}
			return str;
		}

		public bool Set(int? administratorId, string key, string value, IBureauDbContext context)
		{
			if (string.IsNullOrEmpty(key))
			{
				throw new InvalidOperationException("A settings key can not be null or empty string.");
			}
			// Null is rejected, but an empty string is stored as a valid value.
			if (value == null)
			{
				throw new InvalidOperationException("A settings value can not be null. Use Empty string?");
			}
			bool flag = false;
			Setting settingObject = this.GetSettingObject(administratorId, key, context);
			if (settingObject == null)
			{
				// A new row is added to the context and only reaches the database when the caller
				// saves.
				settingObject = this.entityFactory.Create<Setting>();
				settingObject.Key = key;
				settingObject.AdministratorFk = administratorId;
				settingObject.SettingTypeAsInt = 1;
				context.Settings.Add(settingObject);
			}
			// The value is assigned to new and existing rows alike; change tracking picks it up on
			// the next SaveChanges.
			settingObject.Value = value;
			return flag;
		}

		public bool Set(int? administratorId, string key, string value)
		{
			bool flag = false;
			using (IBureauDbContext bureauDbContext = this.container.Resolve<IBureauDbContext>())
			{
				flag = this.Set(administratorId, key, value, bureauDbContext);
				// SaveChanges runs here, after the context-taking overload has only staged the
				// change.
				bureauDbContext.SaveChanges();
			}
			return flag;
		}

		public bool Remove(int? administratorId, string key)
		{
			bool flag;
			using (IBureauDbContext bureauDbContext = this.container.Resolve<IBureauDbContext>())
			{
				// The result is true only when a matching row existed. SaveChanges runs either
				// way.
				bool flag1 = this.Remove(administratorId, key, bureauDbContext);
				bureauDbContext.SaveChanges();
				flag = flag1;
			}
			return flag;
		}

		public bool Remove(int? administratorId, string key, IBureauDbContext context)
		{
			if (string.IsNullOrEmpty(key))
			{
				throw new InvalidOperationException("A settings key can not be null or empty string.");
			}
			bool flag = false;
			Setting settingObject = this.GetSettingObject(administratorId, key, context);
			if (settingObject != null)
			{
				flag = true;
				// This only marks the row deleted in the context; the caller must save for it to
				// take effect.
				context.Settings.Remove(settingObject);
			}
			return flag;
		}

		public void StripSettingsFromUser(int administratorId)
		{
			using (IBureauDbContext bureauDbContext = this.container.Resolve<IBureauDbContext>())
			{
				this.StripSettingsFromUser(administratorId, bureauDbContext);
				bureauDbContext.SaveChanges();
			}
		}

		public void StripSettingsFromUser(int administratorId, IBureauDbContext context)
		{
			// Removes every row of that administrator; global rows are untouched. Nothing is saved
			// here.
			foreach (Setting setting in context.Settings.Where<Setting>((Setting x) => x.AdministratorFk == administratorId))
			{
				context.Settings.Remove(setting);
			}
		}

		/// <summary>
		/// Maps known keys to default values held as strings, with booleans as "True"/"False" and
		/// numbers as digits. Any other key yields null, which makes Get return null without
		/// storing anything.
		/// </summary>
		private string GetDefaulValueForMandatorySettingKey(string settingKey)
		{
			if (settingKey == SettingKeys.IsNewFiscalYearCopyOperationBaseCoworkers)
			{
				return "True";
			}
			if (settingKey == SettingKeys.IsNewFiscalYearCopyOperationBaseDates)
			{
				return "0";
			}
			if (settingKey == SettingKeys.UpdateXmlFilePath)
			{
				return ResourceBureauData.SettingKey_UpdateXmlFilePath;
			}
			if (settingKey == SettingKeys.IsCheckingForUpdates)
			{
				return "True";
			}
			if (settingKey == SettingKeys.BureauServerConverterPath)
			{
				return ResourceBureauData.SettingKey_BureauServerConverterPath;
			}
			if (settingKey == SettingKeys.BureauVersion)
			{
				return "3";
			}
			if (settingKey == SettingKeys.LastModifiedBureauVersion)
			{
				return "";
			}
			if (settingKey == SettingKeys.UseSplittedBureauSearch)
			{
				return "False";
			}
			if (settingKey == SettingKeys.UseAlternatingRowColorInGrid)
			{
				// This default depends on the current thread culture: "True" only when
				// ThreadCurrentCulturesHelper reports Denmark.
				return (!ThreadCurrentCulturesHelper.IsDenmark ? "False" : "True");
			}
			if (settingKey == SettingKeys.UseC5IntegrationSetting)
			{
				return "False";
			}
			if (settingKey == SettingKeys.C5XmlPath)
			{
				return string.Empty;
			}
			if (settingKey == SettingKeys.IsNewFiscalYearCopyInactiveCheckPointsAsInactive)
			{
				return "True";
			}
			if (settingKey == SettingKeys.TimeViewOperationSynchTimeLimit)
			{
				return "18";
			}
			if (settingKey == SettingKeys.IsTimeViewBeingUsed)
			{
				return "False";
			}
			if (settingKey == SettingKeys.PenneoServerPath)
			{
				return "https://smartsign.signing.example/login/";
			}
			if (settingKey == SettingKeys.CriticalDayLimit)
			{
				return "3";
			}
			if (settingKey == SettingKeys.WarningDayLimit)
			{
				return "14";
			}
			if (settingKey == SettingKeys.ActivityExpirationWarningDays)
			{
				return "7";
			}
			if (settingKey == SettingKeys.CheckForActivitiesUpdates)
			{
				return "True";
			}
			if (settingKey == SettingKeys.ShowMassMailAsOneCommunicationRowForAdmin)
			{
				return "False";
			}
			if (settingKey == SettingKeys.ShowRolesTabInBureauSearch)
			{
				return "False";
			}
			if (settingKey == SettingKeys.NumberOfLastUsedLists)
			{
				return "5";
			}
			if (settingKey == SettingKeys.UseAnalytics)
			{
				return "True";
			}
			if (settingKey == SettingKeys.StartWKProgramsInBackground)
			{
				return "True";
			}
			if (settingKey == SettingKeys.DynamicResourcePath)
			{
				return ResourceBureauData.SettingKey_DynamicResourcePath;
			}
			if (settingKey == SettingKeys.SruOutputPath)
			{
				// The default path is built under the document manager root folder, not stored as
				// a fixed string.
				return Path.Combine(SystemManager.RootFolderPathForDocumentManager, SystemManager.SRUFolderName);
			}
			if (settingKey == SettingKeys.RespiteOutputPath)
			{
				return Path.Combine(SystemManager.RootFolderPathForDocumentManager, SystemManager.RespiteFolderName);
			}
			if (settingKey == SettingKeys.IsMyOfficesActive)
			{
				return "False";
			}
			if (settingKey == SettingKeys.SaveOriginalEmails)
			{
				return "False";
			}
			// The five client card tab keys share the same default.
			if (settingKey == SettingKeys.ShowClientCardMaterialTab || settingKey == SettingKeys.ShowClientCardActivitiesTab || settingKey == SettingKeys.ShowClientCardCommunicationTab || settingKey == SettingKeys.ShowClientCardAgreementTab || settingKey == SettingKeys.ShowClientCardDigitalSignatureTab)
			{
				return "True";
			}
			if (settingKey == SettingKeys.IsMailHandlerActive)
			{
				return "True";
			}
			if (settingKey == SettingKeys.AllowRememberPassword)
			{
				return "False";
			}
			if (settingKey == SettingKeys.IsTagsBeingUsed)
			{
				return "False";
			}
			if (settingKey == SettingKeys.MassMailSelectedEmailType)
			{
				return "Email1";
			}
			return null;
		}
	}
}
