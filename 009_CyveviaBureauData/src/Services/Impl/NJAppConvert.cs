/*
 * Converts internal enums, nullable numbers, booleans, dates and names into the integer codes or
 * strings of another data model, using one static method per kind of value. Several conversions
 * read ThreadCurrentCulturesHelper. Under Sweden they map to fixed codes, mostly negative; under
 * other cultures they return the enum's own underlying integer. The methods share no state, so
 * they can be called in any order. Null or unmapped input gives null, 0, -1, another fallback or a
 * NotImplementedException, depending on the method.
 */
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks;
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public static class NJAppConvert
    {
        /// <summary>
        /// Under Sweden only the three listed statuses map, to -3, -2 and -1, and any other status
        /// throws. Outside Sweden the enum's underlying integer is returned unchanged, so there the
        /// enum values themselves act as the codes.
        /// </summary>
        public static int FromOfficialElectionStatus(OfficialElectionStatusEnum electionStatusEnum)
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (electionStatusEnum)
                {
                    case OfficialElectionStatusEnum.Resigned:
                        return -3;
                    case OfficialElectionStatusEnum.NewlyElected:
                        return -2;
                    case OfficialElectionStatusEnum.ReElected:
                        return -1;
                    default:
                        throw new NotImplementedException("OfficialElectionStatusEnum: Type " + electionStatusEnum.ToString());
                }
            }
            return (int)electionStatusEnum;
        }

        /// <summary>
        /// Null input gives null output. Each of the three handled types gets a fixed code, for
        /// example CellPhone gives -5. Any other non-null value throws NotImplementedException.
        /// </summary>
        public static int? FromPhoneType(PhoneTypeEnum? phoneType)
        {
            if (phoneType == null)
                return null;

            switch (phoneType.GetValueOrDefault())
            {
                case PhoneTypeEnum.Phone2:
                    return -1;
                case PhoneTypeEnum.Phone1:
                    return -2;
                case PhoneTypeEnum.CellPhone:
                    return -5;
                default:
                    throw new NotImplementedException(@"ToPhoneType: Type " + phoneType.ToString());
            }
        }

        /// <summary>
        /// Null and any type other than the two handled ones both return 0, so the result alone
        /// cannot tell a missing type from an unmapped one.
        /// </summary>
        public static int FromAddressType(AddressTypeEnum? addressTypeEnum)
        {
            if (addressTypeEnum == null)
                return 0;

            switch (addressTypeEnum.GetValueOrDefault())
            {
                case AddressTypeEnum.MailingAddress:
                    return -1;
                case AddressTypeEnum.VisitingAdress:
                    return -2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Both out values start as null, so every early return leaves them null. Under Sweden,
        /// personTypeId is -1 for SE_PrivatePerson and -2 for every other type, and companyTypeId
        /// is chosen per type. Under Norway or Denmark only companyTypeId is set, and personTypeId
        /// stays null. Any other culture throws, but only for non-null input.
        /// </summary>
        public static void FromPersonType(PersonTypeEnum? personTypeEnum, out int? personTypeId, out int? companyTypeId, int systemTypeId)
        {
            personTypeId = null;
            companyTypeId = null;
            if ((personTypeEnum == null))
                return;

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                // Every systemTypeId except 3 counts as partner, and in several cases below that
                // flag switches between a fixed code and the enum's own integer.
                var partner = systemTypeId != 3;

                personTypeId = personTypeEnum.GetValueOrDefault() == PersonTypeEnum.SE_PrivatePerson && personTypeEnum.HasValue ? -1 : -2;

                switch (personTypeEnum.GetValueOrDefault())
                {
                    // A private person keeps companyTypeId null and only gets personTypeId -1.
                    case PersonTypeEnum.SE_PrivatePerson:
                        break;
                    case PersonTypeEnum.SE_JointStockCompany:
                        companyTypeId = -1;
                        break;
                    case PersonTypeEnum.SE_TradingCompany:
                        companyTypeId = -2;
                        break;
                    case PersonTypeEnum.SE_EconomicAssociation:
                        companyTypeId = -3;
                        break;
                    case PersonTypeEnum.SE_VoluntaryAssociation:
                    // Two different enum values share the code -4 here.
                    case PersonTypeEnum.SE_Foundation:
                        companyTypeId = -4;
                        break;
                    case PersonTypeEnum.SE_SoleProprietorship:
                        companyTypeId = -5;
                        break;
                    // Example: SE_LimitedPartnership with systemTypeId 3 gives companyTypeId -2;
                    // with any other systemTypeId it gives -6.
                    case PersonTypeEnum.SE_LimitedPartnership:
                        if (partner)
                            companyTypeId = -6;
                        else
                            companyTypeId = -2;
                        break;
                    // For this case and the next ones, the partner branch passes the enum's
                    // underlying integer straight through, so that integer must equal the target
                    // code. With systemTypeId 3, an existing fixed code is reused instead.
                    case PersonTypeEnum.SE_EnkeltBolag:
                        if (partner)
                            companyTypeId = (int)personTypeEnum;
                        else
                            companyTypeId = -2;
                        break;
                    case PersonTypeEnum.SE_RegistreratTrossamfund:
                        if (partner)
                            companyTypeId = (int)personTypeEnum;
                        else
                            companyTypeId = -4;
                        break;
                    case PersonTypeEnum.SE_KommunOrkommunalförbund:
                    case PersonTypeEnum.SE_Bostadsrättsförening:
                        if (partner)
                            companyTypeId = (int)personTypeEnum;
                        else
                            companyTypeId = -3;
                        break;
                    // Any unlisted type, including a non-Swedish one, gets its own integer when
                    // partner is true and -1 when systemTypeId is 3.
                    default:
                        {
                            if (partner)
                                companyTypeId = (int)personTypeEnum;
                            else
                                companyTypeId = -1;
                        }
                        break;
                }
            }
            else if (ThreadCurrentCulturesHelper.IsNorway || ThreadCurrentCulturesHelper.IsDenmark)
            {
                // Value cannot throw here, because null input has already returned.
                companyTypeId = (int)personTypeEnum.Value;
            }
            else
            {
                throw new NotImplementedException("FromPersonType for CultureName: " + ThreadCurrentCulturesHelper.CultureName);
            }
        }

        /// <summary>
        /// Only the eight exact amounts listed map, to -1 through -8. Any other amount gives null,
        /// as does null input; for example 1500000, which lies between two steps, gives null.
        /// Callers must therefore pass a band boundary, not a raw figure.
        /// </summary>
        public static int? FromTurnover(int? turnover)
        {
            if (turnover == null)
                return null;

            switch (turnover.GetValueOrDefault())
            {
                case 0:
                    return -1;
                case 1000000:
                    return -2;
                case 2000000:
                    return -3;
                case 5000000:
                    return -4;
                case 10000000:
                    return -5;
                case 50000000:
                    return -6;
                case 100000000:
                    return -7;
                case 500000000:
                    return -8;
            }
            return null; ;
        }

        /// <summary>
        /// Works like FromTurnover: the eight exact counts 0, 5, 10, 20, 50, 100, 200 and 500 map
        /// to -1 through -8. For example 20 gives -4, while 25 gives null.
        /// </summary>
        public static int? FromNumberOfEmployees(int? numberOfEmployees)
        {
            if (numberOfEmployees == null)
                return null;

            switch (numberOfEmployees.GetValueOrDefault())
            {
                case 0:
                    return -1;
                case 5:
                    return -2;
                case 10:
                    return -3;
                case 20:
                    return -4;
                case 50:
                    return -5;
                case 100:
                    return -6;
                case 200:
                    return -7;
                case 500:
                    return -8;
            }
            return null;
        }

        /// <summary>
        /// The twelve listed types map to 1 through 12 in the order of this switch, not in the
        /// order of their starting month; for example FiscalYearFebJan gives 5. Null and any
        /// unlisted value both give -1.
        /// </summary>
        public static int FromFiscalYearType(FiscalYearTypeEnum? fiscalYearTypeEnum)
        {
            if (fiscalYearTypeEnum == null)
                return -1;

            switch (fiscalYearTypeEnum.GetValueOrDefault())
            {
                case FiscalYearTypeEnum.FiscalYearJanDec:
                    return 1;
                case FiscalYearTypeEnum.FiscalYearMayApr:
                    return 2;
                case FiscalYearTypeEnum.FiscalYearJulJun:
                    return 3;
                case FiscalYearTypeEnum.FiscalYearSepAug:
                    return 4;
                case FiscalYearTypeEnum.FiscalYearFebJan:
                    return 5;
                case FiscalYearTypeEnum.FiscalYearMarFeb:
                    return 6;
                case FiscalYearTypeEnum.FiscalYearAprMar:
                    return 7;
                case FiscalYearTypeEnum.FiscalYearJunMay:
                    return 8;
                case FiscalYearTypeEnum.FiscalYearAugJul:
                    return 9;
                case FiscalYearTypeEnum.FiscalYearOctSep:
                    return 10;
                case FiscalYearTypeEnum.FiscalYearNovOct:
                    return 11;
                case FiscalYearTypeEnum.FiscalYearDecNov:
                    return 12;
            }
            return -1;
        }

        /// <summary>
        /// Under Sweden, NoRespite and any unlisted value both give -3. Elsewhere the enum's
        /// integer is returned. Despite the nullable return type, every path in this method returns
        /// a number.
        /// </summary>
        public static int? FromRespiteType(RespiteTypeEnum respiteTypeEnum)
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (respiteTypeEnum)
                {
                    case RespiteTypeEnum.IndividualRespite:
                        return -2;
                    case RespiteTypeEnum.BureauRespite:
                        return -1;
                    case RespiteTypeEnum.NoRespite:
                    default:
                        return -3;
                }
            }
            return (int)respiteTypeEnum;
        }

        /// <summary>
        /// No type maps to 3, since Date gives 4. Boolean and any unlisted type both give 0.
        /// </summary>
        public static int FromCustomFieldType(CustomFieldTypeEnum customFieldTypeEnum)
        {
            switch (customFieldTypeEnum)
            {
                case CustomFieldTypeEnum.Boolean:
                    return 0;
                case CustomFieldTypeEnum.Text:
                    return 1;
                case CustomFieldTypeEnum.Numeric:
                    return 2;
                case CustomFieldTypeEnum.Date:
                    return 4;
            }
            return 0;
        }

        public static string FromBoolean(bool boolValue)
        {
            // The boolean becomes the text "1" or "0", not "True" or "False".
            return boolValue ? "1" : "0";
        }

        public static string FromNullableInt32(int? intValue)
        {
            // A null value stays null instead of becoming an empty string.
            return intValue == null ? null : intValue.Value.ToString();
        }

        public static string FromNullableDateTime(DateTime? dateTime)
        {
            // DateTime.ToString() without a format uses the current culture's date pattern, so the
            // text depends on the thread culture that the other conversions also read.
            return dateTime == null ? null : dateTime.Value.ToString();
        }

        public static string FromName(Person internalPerson)
        {
            // String concatenation treats a null part as empty, so a missing last name leaves a
            // trailing space. A null person throws NullReferenceException.
            return internalPerson.FirstName + " " + internalPerson.LastName;
        }

        /// <summary>
        /// Under Sweden the twelve listed official types get fixed codes that do not follow the
        /// order of the switch; for example SE_Ledamot gives -1 and SE_Huvudrevisor gives -11. Any
        /// other type gives null.
        /// </summary>
        public static int? FromClientOfficialType(OfficialTypeEnum officialTypeId)
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (officialTypeId)
                {
                    case OfficialTypeEnum.SE_Ledamot:
                        return -1;
                    case OfficialTypeEnum.SE_Suppleant:
                        return -2;
                    case OfficialTypeEnum.SE_ExternFirmatecknare:
                        return -12;
                    case OfficialTypeEnum.SE_Revisor:
                        return -3;
                    case OfficialTypeEnum.SE_RevisorSuppleant:
                        return -4;
                    case OfficialTypeEnum.SE_Huvudrevisor:
                        return -11;
                    case OfficialTypeEnum.SE_Lekmannarevisor:
                        return -9;
                    case OfficialTypeEnum.SE_LekmannarevisorSuppleant:
                        return -10;
                    case OfficialTypeEnum.SE_Kommanditdelägare:
                        return -6;
                    case OfficialTypeEnum.SE_BolagsmanDelagare:
                        return -5;
                    case OfficialTypeEnum.SE_Komplementär:
                        return -7;
                    case OfficialTypeEnum.SE_Likvidator:
                        return -13;
                    default:
                        return null;
                }
            }
            // Norge och Danmark
            return (int)officialTypeId;
        }

        /// <summary>
        /// Takes the same enum as FromClientOfficialType, but under Sweden only SE_VD and SE_ViceVD
        /// map; every other type gives null. Outside Sweden both methods return the same integer
        /// for the same input.
        /// </summary>
        public static int? FromPresidentType(OfficialTypeEnum officialTypeId)
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (officialTypeId)
                {
                    case OfficialTypeEnum.SE_VD:
                        return -1;
                    case OfficialTypeEnum.SE_ViceVD:
                        return -2;
                    default:
                        return null;
                }
            }
            // Norge och Danmark
            return (int)officialTypeId;
        }

        /// <summary>
        /// Under Sweden an unlisted type falls back to -4, the same code as SE_NotAuditor. Under
        /// Denmark the thirteen listed types map to 6 through 18, and an unlisted type falls back
        /// to 6, the same code as DK_NotAuditor. Every other culture gets the enum's integer.
        /// </summary>
        public static int FromAuditorType(AuditorTypeEnum auditorType)
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (auditorType)
                {
                    case AuditorTypeEnum.SE_NotAuditor:
                        return -4;
                    case AuditorTypeEnum.SE_ApprovedAuditor:
                        return -3;
                    case AuditorTypeEnum.SE_CertifiedAuditor:
                        return -2;
                    default:
                        return -4;
                }
            }
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                switch (auditorType)
                {
                    case AuditorTypeEnum.DK_NotAuditor:
                        return 6;
                    case AuditorTypeEnum.DK_ApprovedAuditor:
                        return 7;
                    case AuditorTypeEnum.DK_CertifiedAuditor:
                        return 8;
                    case AuditorTypeEnum.DK_ApprovedAuditor_Actual:
                        return 9;
                    case AuditorTypeEnum.DK_AuditorTrainee:
                        return 10;
                    case AuditorTypeEnum.DK_Accountant:
                        return 11;
                    case AuditorTypeEnum.DK_AssistantAuditor:
                        return 12;
                    case AuditorTypeEnum.DK_Auditor:
                        return 13;
                    case AuditorTypeEnum.DK_BachelorOfCommerce:
                        return 14;
                    case AuditorTypeEnum.DK_AuditorHDR:
                        return 15;
                    case AuditorTypeEnum.DK_FinanceBachelor:
                        return 16;
                    case AuditorTypeEnum.DK_AuditorHA:
                        return 17;
                    case AuditorTypeEnum.DK_AuditorCMA:
                        return 18;
                    default:
                        return 6;
                }
            }
            return (int)auditorType;
        }
    }
}
