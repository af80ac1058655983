/*
 * Gathers the member names of a client-official database facade as string constants. Lowercase
 * names come in pairs with capitalised ones, and the capitalised ones that also get a PropertyPath
 * getter are Container and the seven injected collaborators: external GUID service, nullable
 * interpreter, entity factory, election-status task, fiscal-year, person and client facades, plus
 * OfficialTypes. The long run of names from AddClientOfficial onward are bare strings with no
 * path. Nothing holds state; each getter builds a fresh path from its constant when read.
 */
using System.Data.Entity;
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
	public static class ClientOfficialDbFacadeMetadata
	{
		/// <summary>
		/// cRoleTypeOwner, like the three nullValueOf names that follow, exists only as a string;
		/// none has a capitalised partner or a path.
		/// </summary>
		public const string cRoleTypeOwner = "cRoleTypeOwner";

		/// <summary>
		/// nullValueOfInt, nullValueOfString and nullValueOfDateTime are three separate names, one
		/// per type, each equal to its own identifier.
		/// </summary>
		public const string nullValueOfInt = "nullValueOfInt";

		public const string nullValueOfString = "nullValueOfString";

		public const string nullValueOfDateTime = "nullValueOfDateTime";

		/// <summary>
		/// Container has no lowercase partner here, unlike the collaborator names below it.
		/// </summary>
		public const string Container = "Container";
		public static PropertyPath ContainerPath {
			get { return new PropertyPath(Container); }
		}

		/// <summary>
		/// The lowercase and capitalised strings differ only in the first letter; a case-sensitive
		/// lookup sees them as different names.
		/// </summary>
		public const string externalGuidService = "externalGuidService";
		public const string ExternalGuidService = "ExternalGuidService";
		public static PropertyPath ExternalGuidServicePath {
			get { return new PropertyPath(ExternalGuidService); }
		}

		public const string nullableInterpreter = "nullableInterpreter";
		public const string NullableInterpreter = "NullableInterpreter";
		public static PropertyPath NullableInterpreterPath {
			get { return new PropertyPath(NullableInterpreter); }
		}

		public const string entityFactory = "entityFactory";
		public const string EntityFactory = "EntityFactory";
		public static PropertyPath EntityFactoryPath {
			get { return new PropertyPath(EntityFactory); }
		}

		public const string getOfficialElectionStatusTask = "getOfficialElectionStatusTask";
		public const string GetOfficialElectionStatusTask = "GetOfficialElectionStatusTask";
		public static PropertyPath GetOfficialElectionStatusTaskPath {
			get { return new PropertyPath(GetOfficialElectionStatusTask); }
		}

		public const string fiscalYearDbFacade = "fiscalYearDbFacade";
		public const string FiscalYearDbFacade = "FiscalYearDbFacade";
		public static PropertyPath FiscalYearDbFacadePath {
			get { return new PropertyPath(FiscalYearDbFacade); }
		}

		public const string personDbFacade = "personDbFacade";
		public const string PersonDbFacade = "PersonDbFacade";
		public static PropertyPath PersonDbFacadePath {
			get { return new PropertyPath(PersonDbFacade); }
		}

		/// <summary>
		/// OfficialTypes follows the same pair-plus-path layout as the injected facades around it.
		/// </summary>
		public const string officialTypes = "officialTypes";
		public const string OfficialTypes = "OfficialTypes";
		public static PropertyPath OfficialTypesPath {
			get { return new PropertyPath(OfficialTypes); }
		}

		public const string clientDbFacade = "clientDbFacade";
		public const string ClientDbFacade = "ClientDbFacade";
		public static PropertyPath ClientDbFacadePath {
			get { return new PropertyPath(ClientDbFacade); }
		}

		/// <summary>
		/// From here on the constants are bare strings; none is wrapped in a PropertyPath, so they
		/// serve only where text is wanted.
		/// </summary>
		public const string AddClientOfficial = "AddClientOfficial";
		public const string AddOfficialNoDbLookup = "AddOfficialNoDbLookup";
		public const string DeleteClientOfficial = "DeleteClientOfficial";
		public const string FromDbOfficials = "FromDbOfficials";

		public const string GetEmptyOldStyleOfficial = "GetEmptyOldStyleOfficial";

		public const string GetOldOwnerTypeId = "GetOldOwnerTypeId";
		public const string GetOfficialIdsForClient = "GetOfficialIdsForClient";
		public const string GetOfficialsForClient = "GetOfficialsForClient";
		public const string GetAllOfficialsForClient = "GetAllOfficialsForClient";
		public const string GetUpwardRolesForClient = "GetUpwardRolesForClient";
		public const string GetClientsOfficialsWithTypesAndParent = "GetClientsOfficialsWithTypesAndParent";
		public const string GetUpwardRolesForClientOfficial = "GetUpwardRolesForClientOfficial";
		public const string GetClientOfficialById = "GetClientOfficialById";
		public const string RemoveClientOfficial = "RemoveClientOfficial";
		public const string ToDbOfficials = "ToDbOfficials";

		/// <summary>
		/// Each remaining constant again holds exactly its own identifier, so a typo in a value
		/// would stand out against the name.
		/// </summary>
		public const string CanAddOfficial = "CanAddOfficial";

		public const string SetClientOfficialEndDate = "SetClientOfficialEndDate";

		/// <summary>
		/// FixDBDateTime keeps its capitalised DB as written; string comparisons on these names are
		/// exact, so spelling must match.
		/// </summary>
		public const string FixDBDateTime = "FixDBDateTime";

		public const string GetOfficialFromAndToDate = "GetOfficialFromAndToDate";

		public const string GetAuditorTypeId = "GetAuditorTypeId";

		/// <summary>
		/// IsKlientNullDate keeps the spelling Klient; any name compared against it must use that
		/// exact text.
		/// </summary>
		public const string IsKlientNullDate = "IsKlientNullDate";

		public const string IsAuditor = "IsAuditor";

		public const string IsBureauClientOfficialNullDate = "IsBureauClientOfficialNullDate";

		public const string CreateOfficial = "CreateOfficial";

		public const string SetUpClientOfficialNullValues = "SetUpClientOfficialNullValues";

		/// <summary>
		/// GetExistingOfficials and GetFirstOfficial close the list as further plain string names.
		/// </summary>
		public const string GetExistingOfficials = "GetExistingOfficials";

		public const string GetFirstOfficial = "GetFirstOfficial";
	}
}
