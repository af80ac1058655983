/*
 * Converts raw codes and strings from an import source into the bureau's entities, enums and
 * nullable values. Many id mappings depend on the thread's current culture through
 * ThreadCurrentCulturesHelper: Sweden maps negative ids case by case, while Norway and Denmark
 * often cast the id straight to the enum. Depending on the method, unknown ids become null or fall
 * back to a fixed default, and ToPersonType throws for combinations it does not handle. New
 * entities are created through the container's IEntityFactory, and the string helpers let parse
 * failures from Convert propagate to the caller.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public static class BureauConvert
    {
        /// <summary>
        /// Upper bound for BranchOfTrade.Description; longer text is cut by ToTruncatedString.
        /// </summary>
        private const int branchOfTradeDescriptionMaxLength = 128;

        /// <summary>
        /// Splits at the first space, so "12 Abc def" gives Code "12" and Description "Abc def",
        /// and text with no space becomes the Code alone; blank input or "0" returns a new entity
        /// with neither field set.
        /// </summary>
        public static BranchOfTrade ToBranchOfTrade(string sniName)
        {
            var t = UnityForData.Mgr.Resolve<IEntityFactory>().Create<BranchOfTrade>();
            if (!string.IsNullOrWhiteSpace(sniName) && sniName != "0")
            {
                var index = sniName.IndexOf(' ');
                if (index < 0)
                {
                    t.Code = sniName;
                }
                else
                {
                    // Takes everything after the first space, further spaces included; a trailing
                    // space gives an empty Description.
                    var parenthesisContent = sniName.Substring(index + 1, sniName.Length - index - 1);
                    t.Code = sniName.Substring(0, index);
                    t.Description = ToTruncatedString(parenthesisContent, branchOfTradeDescriptionMaxLength);
                }
            }
            return t;
        }

        /// <summary>
        /// Joins the parts with hyphens and skips blank prefixes: ("46", "8", "123") gives
        /// "46-8-123", and ("", "8", "123") gives "8-123"; a null phoneNumber adds nothing.
        /// </summary>
        public static string ToPhoneNumber(string countryCode, string areaCode, string phoneNumber)
        {
            string retVal = string.Empty;
            if (!string.IsNullOrWhiteSpace(countryCode))
            {
                retVal = retVal + countryCode + "-";
            }
            if (!string.IsNullOrWhiteSpace(areaCode))
            {
                retVal = retVal + areaCode + "-";
            }

            retVal = retVal + phoneNumber;

            return retVal;
        }

        /// <summary>
        /// Only -1, -2 and -5 are mapped; any other id, such as -3, gives null.
        /// </summary>
        public static PhoneTypeEnum? ToPhoneType(int? id) 
        {
            if (!id.HasValue)
                return null;

            switch (id)
            {
                case -1:
                    return PhoneTypeEnum.Phone1;
                case -2:
                    return PhoneTypeEnum.Phone2;
                case -5:
                    return PhoneTypeEnum.CellPhone;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Only -1 and -2 are mapped; every other id gives null.
        /// </summary>
        public static AddressTypeEnum? ToAddressType(int? id) 
        {
            if (!id.HasValue)
                return null;

            switch (id)
            {
                case -1:
                    return AddressTypeEnum.MailingAddress;
                case -2:
                    return AddressTypeEnum.VisitingAdress;

                default:
                    return null;
            }
        }

        /// <summary>
        /// In Sweden, -1 is a private person and -2 needs companyTypeId, whose -1 to -6 are mapped
        /// and whose other values are cast directly; in Norway or Denmark only companyTypeId
        /// matters once personTypeId is non-null.
        /// </summary>
        public static PersonTypeEnum? ToPersonType(int? personTypeId, int? companyTypeId)
        {
            if (!personTypeId.HasValue)
                return null;

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (personTypeId)
                {
                    case -1:
                        return PersonTypeEnum.SE_PrivatePerson;
                    case -2:
                        if (companyTypeId.HasValue)
                        {
                            switch (companyTypeId.Value)
                            {
                                case -1:
                                    return PersonTypeEnum.SE_JointStockCompany;
                                case -2:
                                    return PersonTypeEnum.SE_TradingCompany;
                                case -3:
                                    return PersonTypeEnum.SE_EconomicAssociation;
                                case -4:
                                    return PersonTypeEnum.SE_Foundation;
                                case -5:
                                    return PersonTypeEnum.SE_SoleProprietorship;
                                case -6:
                                    return PersonTypeEnum.SE_LimitedPartnership;
                                default:
                                    return (PersonTypeEnum)companyTypeId.Value;
                            }
                        }
                        // Breaking here, as when -2 comes without a company type, leads to the
                        // exception at the end.
                        break;
                    default:
                        break;
                }
            }
            else if (ThreadCurrentCulturesHelper.IsNorway || ThreadCurrentCulturesHelper.IsDenmark)
            {
                // A Norwegian or Danish call without companyTypeId also falls through to the
                // exception.
                if (companyTypeId.HasValue)
                {
                    return (PersonTypeEnum)companyTypeId.Value;
                }
            }

            // Thrown for every unmapped combination, including Swedish ones, not only for other
            // cultures.
            throw new NotImplementedException("ToPersonType for CultureName: " + ThreadCurrentCulturesHelper.CultureName);
        }

        /// <summary>
        /// Maps ids to turnover thresholds, for example -3 to 2000000; null and unknown ids give
        /// null, and the largest value, 500000000, fits in int.
        /// </summary>
        public static int? ToTurnover(int? id)
        {
            switch (id)
            {
                case -1:
                    return 0;
                case -2:
                    return 1000000;
                case -3:
                    return 2000000;
                case -4:
                    return 5000000;
                case -5:
                    return 10000000;
                case -6:
                    return 50000000;
                case -7:
                    return 100000000;
                case -8:
                    return 500000000;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps ids to employee-count thresholds, for example -4 to 20; null and unknown ids give
        /// null.
        /// </summary>
        public static int? ToNumberOfEmployees(int? id) 
        {
            switch (id)
            {
                case -1:
                    return 0;
                case -2:
                    return 5;
                case -3:
                    return 10;
                case -4:
                    return 20;
                case -5:
                    return 50;
                case -6:
                    return 100;
                case -7:
                    return 200;
                case -8:
                    return 500;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses positive ids 1 to 12; null and out-of-range ids fall back to FiscalYearJanDec, so
        /// they cannot be told apart from id 1 afterwards.
        /// </summary>
        public static FiscalYearTypeEnum ToFiscalYearType(int? id)
        {
            switch (id)
            {
                case 1:
                    return FiscalYearTypeEnum.FiscalYearJanDec;
                case 2:
                    return FiscalYearTypeEnum.FiscalYearMayApr;
                case 3:
                    return FiscalYearTypeEnum.FiscalYearJulJun;
                case 4:
                    return FiscalYearTypeEnum.FiscalYearSepAug;
                case 5:
                    return FiscalYearTypeEnum.FiscalYearFebJan;
                case 6:
                    return FiscalYearTypeEnum.FiscalYearMarFeb;
                case 7:
                    return FiscalYearTypeEnum.FiscalYearAprMar;
                case 8:
                    return FiscalYearTypeEnum.FiscalYearJunMay;
                case 9:
                    return FiscalYearTypeEnum.FiscalYearAugJul;
                case 10:
                    return FiscalYearTypeEnum.FiscalYearOctSep;
                case 11:
                    return FiscalYearTypeEnum.FiscalYearNovOct;
                case 12:
                    return FiscalYearTypeEnum.FiscalYearDecNov;
                default:
                    return FiscalYearTypeEnum.FiscalYearJanDec;
                    
            }

        }

        /// <summary>
        /// Null and unknown ids default to BureauRespite; only -2 and -3 select the other types.
        /// </summary>
        public static RespiteTypeEnum ToRespiteType(int? id)
        {
            if (!id.HasValue)
                return RespiteTypeEnum.BureauRespite;
            switch (id)
            {
                case -1:
                    return RespiteTypeEnum.BureauRespite;
                case -2:
                    return RespiteTypeEnum.IndividualRespite;
                case -3:
                    return RespiteTypeEnum.NoRespite;
                default:
                    return RespiteTypeEnum.BureauRespite;
            }
        }

		/// <summary>
		/// Ids 0 to 4 select a type, and anything else is treated as Boolean.
		/// </summary>
		public static CustomFieldTypeEnum ToCustomFieldType(int typeId)
		{
			switch (typeId)
			{
				case 0:
					return CustomFieldTypeEnum.Boolean;
				case 1:
					return CustomFieldTypeEnum.Text;
				case 2:
					return CustomFieldTypeEnum.Numeric;
				case 3:
					return CustomFieldTypeEnum.Currency;
				case 4:
					return CustomFieldTypeEnum.Date;
				default:
					return CustomFieldTypeEnum.Boolean;
			}
		}

        /// <summary>
        /// True only for exactly "1"; values such as "true" or " 1" give false.
        /// </summary>
        public static bool ToBoolean(string boolValue)
        {
            return !string.IsNullOrEmpty(boolValue) && boolValue == "1";
        }

        /// <summary>
        /// Blank text gives null; otherwise Convert.ToInt32 throws FormatException for input like
        /// "12a" and OverflowException for "3000000000".
        /// </summary>
        public static int? ToNullableInt32(string intStr)
        {
            if (string.IsNullOrWhiteSpace(intStr))
                return null;
            else
                return Convert.ToInt32(intStr);
        }

        /// <summary>
        /// Convert.ToDateTime parses with the current thread culture, so the same text can read
        /// differently per culture, and unparseable text throws FormatException.
        /// </summary>
        public static DateTime? ToNullableDateTime(string dateStr)
        {
            if (string.IsNullOrWhiteSpace(dateStr))
                return null;
            else
                return Convert.ToDateTime(dateStr);
        }

        /// <summary>
        /// str must not be null because Length is read first; ("abcdef", 4) gives "abcd", and text
        /// at or under the limit is returned unchanged.
        /// </summary>
        public static string ToTruncatedString(string str, int maxLength)
        {
            if (str.Length <= maxLength)
                return str;
            else
                return str.Substring(0, maxLength);
        }

        /// <summary>
        /// Sweden maps its listed negative ids and returns null for the rest; other cultures cast
        /// the id with no range check.
        /// </summary>
        public static OfficialTypeEnum? ToClientOfficialType(int? id)
        {
            if (!id.HasValue)
                return null;

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (id)
                {
                    case -1:
                        return OfficialTypeEnum.SE_Ledamot;
                    case -2:
                        return OfficialTypeEnum.SE_Suppleant;
                    case -12:
                        return OfficialTypeEnum.SE_ExternFirmatecknare;
                    case -3:
                        return OfficialTypeEnum.SE_Revisor;
                    case -4:
                        return OfficialTypeEnum.SE_RevisorSuppleant;
                    case -11:
                        return OfficialTypeEnum.SE_Huvudrevisor;
                    case -9:
                        return OfficialTypeEnum.SE_Lekmannarevisor;
                    case -10:
                        return OfficialTypeEnum.SE_LekmannarevisorSuppleant;
                    case -6:
                        return OfficialTypeEnum.SE_Kommanditdelägare;
                    case -5:
                        return OfficialTypeEnum.SE_BolagsmanDelagare;
                    case -7:
                        return OfficialTypeEnum.SE_Komplementär;
                }
                return null;
            }
            return (OfficialTypeEnum)id.Value;
        }

        /// <summary>
        /// Same pattern as ToClientOfficialType, with only -1 and -2 mapped in Sweden.
        /// </summary>
        public static OfficialTypeEnum? ToPresidentClientOfficialType(int? id)
        {
            if (!id.HasValue)
                return null;

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (id)
                {
                    case -1:
                        return OfficialTypeEnum.SE_VD;
                    case -2:
                        return OfficialTypeEnum.SE_ViceVD;
                }
                return null;
            }
            return (OfficialTypeEnum)id.Value;
        }

        /// <summary>
        /// Never returns null: Sweden maps -1 and -3 both to SE_ApprovedAuditor, Denmark maps 6 to
        /// 18, and unmatched or null ids get that culture's not-auditor value.
        /// </summary>
        public static AuditorTypeEnum ToAuditorType(int? id)
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (id)
                {
                    case -1:
                        return AuditorTypeEnum.SE_ApprovedAuditor;
                    case -2:
                        return AuditorTypeEnum.SE_CertifiedAuditor;
                    case -3:
                        return AuditorTypeEnum.SE_ApprovedAuditor;
                    case -4:
                        return AuditorTypeEnum.SE_NotAuditor;
                }

                return AuditorTypeEnum.SE_NotAuditor;
            }
            else if(ThreadCurrentCulturesHelper.IsDenmark) 
            {
                switch (id)
                {
                    case 6:
                        return AuditorTypeEnum.DK_NotAuditor;
                    case 7:
                        return AuditorTypeEnum.DK_ApprovedAuditor;
                    case 8:
                        return AuditorTypeEnum.DK_CertifiedAuditor;
                    case 9:
                        return AuditorTypeEnum.DK_ApprovedAuditor_Actual;
                    case 10:
                        return AuditorTypeEnum.DK_AuditorTrainee;
                    case 11:
                        return AuditorTypeEnum.DK_Accountant;
                    case 12:
                        return AuditorTypeEnum.DK_AssistantAuditor;
                    case 13:
                        return AuditorTypeEnum.DK_Auditor;
                    case 14:
                        return AuditorTypeEnum.DK_BachelorOfCommerce;
                    case 15:
                        return AuditorTypeEnum.DK_AuditorHDR;
                    case 16:
                        return AuditorTypeEnum.DK_FinanceBachelor;
                    case 17:
                        return AuditorTypeEnum.DK_AuditorHA;
                    case 18:
                        return AuditorTypeEnum.DK_AuditorCMA;
                }

                return AuditorTypeEnum.DK_NotAuditor;
            }            
            else
            {
                // Outside Sweden and Denmark, null becomes NO_NotAuditor and any other id is cast
                // directly.
                if (!id.HasValue)
                    return AuditorTypeEnum.NO_NotAuditor;
                else
                    return (AuditorTypeEnum)id.Value;
            }
        }

        /// <summary>
        /// In Sweden, ids -3 to -1 are mapped and any other id gives null; elsewhere the id is cast
        /// directly, so the result is never null there.
        /// </summary>
        public static Services.ClientOfficials.Tasks.OfficialElectionStatusEnum? ToOfficialElectionStatus(int id)
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (id)
                {
                    case -3:
                        return Services.ClientOfficials.Tasks.OfficialElectionStatusEnum.Resigned;
                    case -2:
                        return Services.ClientOfficials.Tasks.OfficialElectionStatusEnum.NewlyElected;
                    case -1:
                        return Services.ClientOfficials.Tasks.OfficialElectionStatusEnum.ReElected;
                }
                return null;
            }
            return (Services.ClientOfficials.Tasks.OfficialElectionStatusEnum)id;
        }
    }
}
