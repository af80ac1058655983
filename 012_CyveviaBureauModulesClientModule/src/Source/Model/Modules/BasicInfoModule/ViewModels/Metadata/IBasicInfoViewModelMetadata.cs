/*
 * Holds six basic info view model member names and wraps each in a PropertyPath built on every
 * read. All six also appear, with identical text, in BasicInfoJuridicalPersonViewModelMetadata. A
 * rename therefore has to be made in both classes, or the two will name different members.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Metadata
{
    public static class IBasicInfoViewModelMetadata
    {
        public const string Client = "Client";
        public const string SelectAParentClientCmd = "SelectAParentClientCmd";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        /// <summary>
        /// The Orginal spelling is part of the value, and a path resolves only if it matches the
        /// member name exactly, letter case included.
        /// </summary>
        public const string OrginalSelectedResponsibleAdminIdB = "OrginalSelectedResponsibleAdminIdB";
        public const string OrginalClientParentIdB = "OrginalClientParentIdB";
        public const string IsNewClientB = "IsNewClientB";

        public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
        public static PropertyPath SelectAParentClientCmdPath { get { return new PropertyPath(SelectAParentClientCmd); } }
        public static PropertyPath LoggedInAdminOfficeIdBPath { get { return new PropertyPath(LoggedInAdminOfficeIdB); } }
        public static PropertyPath OrginalSelectedResponsibleAdminIdBPath { get { return new PropertyPath(OrginalSelectedResponsibleAdminIdB); } }
        public static PropertyPath OrginalClientParentIdBPath { get { return new PropertyPath(OrginalClientParentIdB); } }
        public static PropertyPath IsNewClientBPath { get { return new PropertyPath(IsNewClientB); } }
    
    }
}
