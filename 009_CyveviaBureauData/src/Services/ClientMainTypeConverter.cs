/*
 * Maps a detailed client legal form to one of the two main client types, choosing the mapping by
 * the country of the current thread culture: Sweden, Denmark or Norway. The checks run in order:
 * Undefined first, then the first matching country, then an exception. Undefined gives Unknown
 * under any culture. Any value not listed for the active country throws, and so does any value at
 * all under a culture that is none of the three. For example, DK_Aktieselskab under a Swedish
 * culture throws. The class has no state.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Data.Services
{
    public static class ClientMainTypeConverter
    {
        /// <summary>
        /// Переводит каждый из типов клиента текущей страны в один из двух основных типов:
        /// частное лицо и юридическое лицо.
        /// </summary>
        public static ClientMainTypeEnum Convert(PersonTypeEnum personType)
        {
            // This check comes before the culture tests, so Undefined gives Unknown even under a
            // culture outside the three countries, where every other value would throw.
            if (personType == PersonTypeEnum.Undefined)
            {
                return ClientMainTypeEnum.Unknown;
            }

            // The country tests exclude each other, so only one switch runs. A value that belongs
            // to another country is not listed in that switch and falls through to the throw
            // below.
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (personType)
                {
                    // In each country switch, only the private-person value maps to Physical.
                    // Every other listed legal form maps to Juridical.
                    case PersonTypeEnum.SE_PrivatePerson:
                        return ClientMainTypeEnum.Physical;
                    case PersonTypeEnum.SE_JointStockCompany:
                    case PersonTypeEnum.SE_TradingCompany:
                    case PersonTypeEnum.SE_SoleProprietorship:
                    case PersonTypeEnum.SE_Foundation:
                    case PersonTypeEnum.SE_LimitedPartnership:
                    case PersonTypeEnum.SE_VoluntaryAssociation:
                    case PersonTypeEnum.SE_EconomicAssociation:
                    case PersonTypeEnum.SE_EnkeltBolag:
                    case PersonTypeEnum.SE_RegistreratTrossamfund:
                    case PersonTypeEnum.SE_Bostadsrättsförening:
                    case PersonTypeEnum.SE_KommunOrkommunalförbund:
                        return ClientMainTypeEnum.Juridical;
                }
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                switch (personType)
                {
                    case PersonTypeEnum.DK_Privatperson:
                        return ClientMainTypeEnum.Physical;
                    case PersonTypeEnum.DK_Aktieselskab:
                    case PersonTypeEnum.DK_Andelsboligforening:
                    case PersonTypeEnum.DK_Andelsmejeri:
                    case PersonTypeEnum.DK_Andelsselskab:
                    case PersonTypeEnum.DK_AndelsselskabMedBegraensetAnsvar:
                    case PersonTypeEnum.DK_AndenForening:
                    case PersonTypeEnum.DK_Anpartsselskab:
                    case PersonTypeEnum.DK_Brugsforening:
                    case PersonTypeEnum.DK_Energiselskab:
                    case PersonTypeEnum.DK_Enkeltmandsvirksomhed:
                    case PersonTypeEnum.DK_ErhvervsdrivendeFond:
                    case PersonTypeEnum.DK_Filial:
                    case PersonTypeEnum.DK_FondSelvejendeInstitution:
                    case PersonTypeEnum.DK_ForeningMedBegraensetAnsvar:
                    case PersonTypeEnum.DK_FrivilligForening:
                    case PersonTypeEnum.DK_Interessentskab:
                    case PersonTypeEnum.DK_Investeringsforening:
                    case PersonTypeEnum.DK_Ivaerksaetterselskab:
                    case PersonTypeEnum.DK_Kommanditselskab:
                    case PersonTypeEnum.DK_Medarbejderinvesteringsselskab:
                    case PersonTypeEnum.DK_OffentligEjetVirksomhed:
                    case PersonTypeEnum.DK_Partnerselskab:
                    case PersonTypeEnum.DK_SelskabMedBegraensetAnsvar:
                        return ClientMainTypeEnum.Juridical;
                }
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                switch (personType)
                {
                    case PersonTypeEnum.NO_PrivatePerson:
                        return ClientMainTypeEnum.Physical;
                    case PersonTypeEnum.NO_JointStockCompany:
                    case PersonTypeEnum.NO_TradingCompany:
                    case PersonTypeEnum.NO_SoleProprietorship:
                    case PersonTypeEnum.NO_FoundationOrEndowmentOrFund:
                    case PersonTypeEnum.NO_LimitedPartnership:
                    case PersonTypeEnum.NO_VoluntaryAssociation:
                    case PersonTypeEnum.NO_EconomicAssociation:
                    case PersonTypeEnum.NO_GeneralPartnershipWithSharedResponsibility:
                    case PersonTypeEnum.NO_PublicLimitedCompany:
                    case PersonTypeEnum.NO_NorwegianRegisteredForeignCompany:
                    case PersonTypeEnum.NO_ResidentialCondominium:
                    case PersonTypeEnum.NO_HousingCooperative:
                    case PersonTypeEnum.NO_HousingAssociation:
                    case PersonTypeEnum.NO_PublicEnterprise:
                    case PersonTypeEnum.NO_OtherLegalPerson:
                        return ClientMainTypeEnum.Juridical;
                }
            }

            // This is reached by any value not matched for the active country, or by any value
            // when no country test is true. The localized message template is filled with the enum
            // value.
            throw new System.NotImplementedException(string.Format(ResourceBureauData.Unhandled_Person_Type_Found, personType));
        }
    }
}
