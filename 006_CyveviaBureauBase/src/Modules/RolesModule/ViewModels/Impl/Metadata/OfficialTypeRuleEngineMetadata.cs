/*
 * Gives the member names of an official-type rule engine as string constants, most of them a long
 * run of IsValid names, and builds a PropertyPath for just four of them. Only OfficialTypeCache,
 * AllRolesForOfficial, AllDateClashes and ParentOfficial are wrapped in paths, each built fresh on
 * every read. Every other constant, including all the IsValid names, is a bare string.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
    public static class OfficialTypeRuleEngineMetadata
    {
        /// <summary>
        /// Same text as the configurator constants in the other official-type metadata classes,
        /// held as a separate const.
        /// </summary>
        public const String configurator = "configurator";
        public const String OfficialTypeCache = "OfficialTypeCache";
        public const String AllRolesForOfficial = "AllRolesForOfficial";
        public const String AllDateClashes = "AllDateClashes";
        public const String ParentOfficial = "ParentOfficial";
        public const String ValidateRules = "ValidateRules";
        public const String IsChangeAllowed = "IsChangeAllowed";
        public const String ClashLisContains = "ClashLisContains";
        /// <summary>
        /// Twenty-four IsValid names follow, each a plain string whose value equals its identifier;
        /// none has a PropertyPath.
        /// </summary>
        public const String IsValidBolagsman = "IsValidBolagsman";
        public const String IsValidKomplementar = "IsValidKomplementar";
        public const String IsValidKommanditDelagare = "IsValidKommanditDelagare";
        public const String IsValidLikvidator = "IsValidLikvidator";
        public const String IsValidShareHolder = "IsValidShareHolder";
        public const String IsValidNextOfKin = "IsValidNextOfKin";
        public const String IsValidViceVD = "IsValidViceVD";
        public const String IsValidVD = "IsValidVD";
        public const String IsValidExternFirmatecknare = "IsValidExternFirmatecknare";
        public const String IsValidFirmatecknare = "IsValidFirmatecknare";
        public const String IsValidDelgivningsmottagare = "IsValidDelgivningsmottagare";
        public const String IsValidLekmannarevisorSuppleant = "IsValidLekmannarevisorSuppleant";
        public const String IsValidLekmannarevisor = "IsValidLekmannarevisor";
        public const String IsValidRevisionsbolag = "IsValidRevisionsbolag";
        public const String IsValidRevisorSuppleant = "IsValidRevisorSuppleant";
        public const String IsValidMainRevisor = "IsValidMainRevisor";
        public const String IsValidRevisor = "IsValidRevisor";
        public const String IsValidArbetstagarrepresentant = "IsValidArbetstagarrepresentant";
        public const String IsValidSuppleant = "IsValidSuppleant";
        public const String IsValidLedamot = "IsValidLedamot";
        public const String IsValidViceOrdforande = "IsValidViceOrdforande";
        public const String IsValidOrdforande = "IsValidOrdforande";
        public const String IsValidKontaktperson = "IsValidKontaktperson";
        public const String IsValidOther = "IsValidOther";
        /// <summary>
        /// AddToRoleItemList also has no path; it ends the string list before the four path
        /// properties.
        /// </summary>
        public const String AddToRoleItemList = "AddToRoleItemList";

        /// <summary>
        /// These four getters are the class's only PropertyPath members, and each returns a new
        /// instance per read.
        /// </summary>
        public static PropertyPath OfficialTypeCachePath
        {
            get
            {
                return new PropertyPath(OfficialTypeCache);
            }
        }

        public static PropertyPath AllRolesForOfficialPath
        {
            get
            {
                return new PropertyPath(AllRolesForOfficial);
            }
        }

        public static PropertyPath AllDateClashesPath
        {
            get
            {
                return new PropertyPath(AllDateClashes);
            }
        }

        public static PropertyPath ParentOfficialPath
        {
            get
            {
                return new PropertyPath(ParentOfficial);
            }
        }
    }
}
