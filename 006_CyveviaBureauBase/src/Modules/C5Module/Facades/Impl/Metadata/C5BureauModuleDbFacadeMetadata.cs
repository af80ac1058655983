/*
 * Holds member names as string constants, so code can name them without scattered literals. Each
 * constant's value is exactly its own identifier.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.C5Module.Facades.Impl.Metadata
{
    public static class C5BureauModuleDbFacadeMetadata
    {
        /// <summary>
        /// The underscore names and their PascalCase counterparts, such as Container, are separate
        /// entries with different values, not aliases.
        /// </summary>
        public const string _container = "_container";
        public const string _context = "_context";

   
        public const string ClientExists = "ClientExists";
        public const string PersonExists = "PersonExists";
        public const string GetPerson = "GetPerson";
        public const string SavePerson = "SavePerson";
        public const string CreateClient = "CreateClient";
        public const string GetAdministratorId = "GetAdministratorId";
        public const string GetFiscalYearType = "GetFiscalYearType";
        public const string GetExternalGuid = "GetExternalGuid";
        public const string Container = "Container";
        public const string Context = "Context";
        public const string ExternalGuidService = "ExternalGuidService";
    
        /// <summary>
        /// The value repeats the identifier's spelling letter for letter, so any name lookup with
        /// it matches only that exact spelling.
        /// </summary>
        public const string setDefultValues = "setDefultValues";
        /// <summary>
        /// Only Container, Context and ExternalGuidService get PropertyPath getters; each read
        /// wraps the name in a new single-step WPF PropertyPath.
        /// </summary>
        public static PropertyPath ContainerPath
        {
            get { return new PropertyPath(Container); }
        }
        public static PropertyPath ContextPath
        {
            get { return new PropertyPath(Context); }
        }
        public static PropertyPath ExternalGuidServicePath
        {
            get { return new PropertyPath(ExternalGuidService); }
        }
    }
}
