/*
 * Gives the C5 integration database access to persons, administrators, fiscal-year types and
 * person-type names. Every collaborator is resolved from a Unity container, which is built on
 * first use when none was injected. The database context is also resolved lazily and then cached,
 * so all calls on one instance share one context. SavePersonNotifyIntegrations wraps SavePerson:
 * it picks an administrator to initialise the integration extensions, loads the person for
 * integration, saves, and hands both persons to the extensions only when the save succeeds.
 * Several lookups log a warning and return null or false instead of throwing.
 */
namespace Cyvevia.Bureau.C5Integration.IntegrationFacades.Impl
{
  using System.Linq;
  using C5Integration.Tasks.Impl;
  using Data;
  using Data.Contexts;
  using Data.Entities.Impl;
  using Data.Enums;
  using Data.Services;
  using Data.Services.DbFacades;
  using Integration.Data.DataFacades;
  using Setup;
  using Base;
  using Microsoft.Practices.Unity;
  using System;

  internal class C5IntegrationDbFacade : IC5IntegrationDbFacade
  {
    /// <summary>
    /// May be null; the Container property then builds and decorates a container on first access.
    /// </summary>
    private IUnityContainer container;
    /// <summary>
    /// Null until the Context property first resolves it; reused afterwards.
    /// </summary>
    private IBureauDbContext context;

    public C5IntegrationDbFacade(IUnityContainer container)
    {
      this.container = container;
    }


    /// <summary>
    /// Returns a person only when exactly one person has the client number and that person has the
    /// requested type. No match gives null with duplicatesExist false. A single match of another
    /// type, or more than one match, gives null with duplicatesExist true.
    /// </summary>
    public Person GetPerson(string clientId, PersonTypeEnum personType, out bool duplicatesExist)
    {
      L.LogMe(new string[] { clientId });
      Person person = null;
      duplicatesExist = false;
      try
      {
        var persons = this.Container.Resolve<IPersonDbFacade>().GetPersonByClientNumber(Context, clientId).ToList();

        if (persons.Count() == 1) // we found only one person with correct personType
        {
          if (persons.First().PersonTypeEnum == personType)
          {
            person = persons.First();
          }
          else
          {
            L.Log.Warn("GetPerson: person exist with correct client id but incorrect personType. Expected=" + personType + " found=" + persons.First().PersonTypeEnum);
            duplicatesExist = true;
          }
        }

        // Keeps a true flag set by the type mismatch; otherwise sets it from the count. For
        // example, two matches give true while person stays null.
        duplicatesExist = !duplicatesExist ? persons.Count() > 1 : true;
        if (duplicatesExist)
        {
          L.Log.Warn("GetPerson: Several persons with same client id was found. clientId=" + clientId);
        }
      }
      catch (Exception e)
      {
        // On an exception duplicatesExist keeps the value reached so far, and null is returned.
        L.Log.Error("GetPerson(string clientId): exception thrown. clientId=" + clientId + " persontype=" + personType, e);
        person = null;
      }

      L.LogMeEnd(person);

      return person;
    }


    public bool SavePersonNotifyIntegrations(Person person, string updatedBySignature, string guid = null, bool inBatch = false)
    {
      L.LogMe("person.id=" + person.Id);

      var result = false;

      var bokslutsmappExtension = this.Container.Resolve<IIntegrationDataFacade>();

      // Fallback order for the administrator: the updatedBySignature match, then signature "C5",
      // then the person's own administrator, then the first system administrator. If all are null,
      // the extensions are never initialised.
      var administrator = Context.Administrators.FirstOrDefault(x => x.Signature == updatedBySignature);
      if (administrator == null)
      {
        administrator = Context.Administrators.FirstOrDefault(x => x.Signature == "C5");
        if (administrator == null)
        {
          administrator = person.Administrator;
          if (administrator == null)
          {
            administrator = this.Container.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator();
          }
        }
      }
      if (administrator != null)
      {
        bokslutsmappExtension.InitializeExtensions(administrator.Signature);
      }

      var loadEntityService = this.Container.Resolve<ILoadEntityService>();
      // Loaded before the save so the extensions can be given both this loaded person and the
      // saved one.
      var personBefore = loadEntityService.LoadPersonForIntegration(person.Id);

      result = SavePerson(person, updatedBySignature, guid, inBatch);

      if (result)
      {
        // Extensions are notified only after a successful save and only when any are registered.
        if (bokslutsmappExtension != null && bokslutsmappExtension.HasExtensions())
        {
          bokslutsmappExtension.CreateOrUpdateClient(personBefore, person, false);
        }
      }


      L.LogMeEnd("result= " + result);

      return result;
    }


    /// <summary>
    /// Sets the property logging source to the C5 service before saving, so changes made during the
    /// save are attributed to it. A known signature gives the administrator's id and full name. An
    /// unknown one gives no id and the raw signature as the name.
    /// </summary>
    public bool SavePerson(Person person, string updatedBySignature, string guid = null, bool inBatch = false)
    {
      L.LogMe("person.id=" + person.Id);
      var result = false;

      var administrator = Context.Administrators.FirstOrDefault(x => x.Signature == updatedBySignature);
      if (administrator != null)
      {
        PropertyLoggingSource.SetLogSource(SystemTypeEnum.C5Service, administrator.Id, administrator.AdministratorFullName);
      }
      else
      {
        PropertyLoggingSource.SetLogSource(SystemTypeEnum.C5Service, null, updatedBySignature);
      }

      // An empty guid is normalised to null, so "" and null reach the person facade the same way.
      if (String.IsNullOrEmpty(guid))
      {
        result = this.Container.Resolve<IPersonDbFacade>().SavePerson(Context, person, null, inBatch);
      }
      else
      {
        result = this.Container.Resolve<IPersonDbFacade>().SavePerson(Context, person ,guid, inBatch);
      }

      L.LogMeEnd("result= " + result);

      return result;
    }

    /// <summary>
    /// Create a new Person with default settings and add all address.
    /// </summary>
    /// <param name="personTypeId">Client or Admin</param>
    /// <param name="administratorId">We need the fiscalyear and administrator when we create client</param>
    /// <param name="documentFolderName">We need the client.id to create document folder</param>
    /// <returns></returns>
    public Person CreateClient(int personTypeId, int administratorId, string documentFolderName)
    {
      // The client facade creates the client. Empty mailing, visiting and invoice addresses are
      // then attached before SetDefultValues, which only logs.
      L.LogMe("personTypeId=" + personTypeId + " administratorId=" + administratorId + " documentFolderName=" + documentFolderName);
      var result = this.Container.Resolve<IClientDbFacade>().CreateClient(Context, personTypeId, administratorId, documentFolderName);

      this.Container.Resolve<IPersonDbFacade>().AddEmptyMailingAddress(result);
      this.Container.Resolve<IPersonDbFacade>().AddEmptyVisitingAddress(result);
      this.Container.Resolve<IPersonDbFacade>().AddEmptyInvoiceAddress(result);
      SetDefultValues(ref result);

      L.LogMeEnd();
      return result;
    }


    /// <summary>
    /// Get person.
    /// </summary>
    public Person GetAdminById(int id)
    {
      // Returns null when no administrator has the id; SingleOrDefault throws if two do.
      return Context.Administrators.SingleOrDefault(x => x.Id == id);
    }


    public int? GetAdministratorId(string signature)
    {
      L.LogMe("signature=" + signature);

      // Returns the first administrator with the signature; no match logs a warning and returns
      // null.
      var administrator = Context.Administrators.FirstOrDefault(x => x.Signature == signature);
      if (administrator != null)
      {
        return administrator.Id;
      }
      
      L.Log.Warn("GetAdministratorId: No administrator with signature " + signature + " could be found.");
      return null;
    }

    /// <summary>
    /// Maps the fiscal year's end month to the following month's number, with December wrapping to
    /// 1. For example, "06" gives 7 and "12" gives 1. Months 1 to 9 are accepted with or without a
    /// leading zero; any other string gives null. A null endMonth throws at the Length check.
    /// </summary>
    public int? GetFiscalYearType(string endMonth)
    {
      L.LogMe("endMonth=" + endMonth);
      // A ten-character value is treated as yyyy-MM-dd, and characters 5 and 6 give the month.
      if (endMonth.Length == 10)
      {
        endMonth = endMonth.Substring(5, 2);
      }

      if (endMonth == "12")
      {
        return 1;
      }
      if (endMonth == "11")
      {
        return 12;
      }
      if (endMonth == "10")
      {
        return 11;
      }
      if (endMonth == "09" || endMonth == "9")
      {
        return 10;
      }
      if (endMonth == "08" || endMonth == "8")
      {
        return 9;
      }
      if (endMonth == "07" || endMonth == "7")
      {
        return 8;
      }
      if (endMonth == "06" || endMonth == "6")
      {
        return 7;
      }
      if (endMonth == "05" || endMonth == "5")
      {
        return 6;
      }
      if (endMonth == "04" || endMonth == "4")
      {
        return 5;
      }
      if (endMonth == "03" || endMonth == "3")
      {
        return 4;
      }
      if (endMonth == "02" || endMonth == "2")
      {
        return 3;
      }
      if (endMonth == "01" || endMonth == "1")
      {
        return 2;
      }

      L.Log.Warn("GetFiscalYearType returns null endMonth=" + endMonth);
      return null;
    }

    public bool GetStringFromPersonType(PersonTypeEnum personTypeEnum, out string personTypeString)
    {
      L.LogMe();
      try
      {
        // Resolves a context from the container instead of the cached Context property. Single
        // throws when no row, or more than one row, has this id, and the catch then returns false
        // with an empty string. True only for a non-empty name.
        personTypeString = Container.Resolve<IBureauDbContext>().PersonTypes.Single(x => x.Id == (int)personTypeEnum).Name;
        return !string.IsNullOrEmpty(personTypeString);
      }
      catch
      {
        L.Log.Warn("GetStringFromPersonType invalid personTypeEnum=" + personTypeEnum);
        personTypeString = string.Empty;
        return false;
      }
    }

    public bool GetPersonTypeFromString(string personTypeString, out PersonTypeEnum personTypeEnum)
    {
      L.LogMe();
      // The empty value (no person type) is the out value whenever false is returned.
      personTypeEnum = default(PersonTypeEnum);
      try
      {
        // Names are compared case-insensitively under the invariant culture. Zero or several
        // matches give false with the default enum value.
        var personTypes = Container.Resolve<IBureauDbContext>().PersonTypes.Where(x => String.Compare(x.Name, personTypeString, StringComparison.InvariantCultureIgnoreCase) == 0).ToList();
        if (personTypes.Count() == 1)
        {
          personTypeEnum = (PersonTypeEnum)personTypes.First().Id;
          return true;
        }
      }
      catch (Exception ex)
      {
        L.Log.Warn("GetPersonTypeFromString: exception raised! ", ex);
        return false;
      }

      return false;
    }


    public IBureauDbContext Context
    {
      get
      {
        // Resolved once, then reused for the lifetime of this facade.
        return context ?? (context = Container.Resolve<IBureauDbContext>());
      }
    }

    private IUnityContainer Container
    {
      get
      {
        if (container == null)
        {
          // Starts from the C5 manager's decorated container, then applies the data and bureau
          // base registrations again.
          container = UnityForC5Integration.Mgr.GetDecoratedContainer();
          UnityForData.Mgr.Decorate(container);
          UnityForBureauBase.Mgr.Decorate(container);
        }

        return container;
      }
    }

    private IExternalGuidService ExternalGuidService
    {
      // Resolves the service again on each access.
      get { return Container.Resolve<IExternalGuidService>(); }
    }

    private void SetDefultValues(ref Person person)
    {
      L.LogMe();
    }
  }
}
