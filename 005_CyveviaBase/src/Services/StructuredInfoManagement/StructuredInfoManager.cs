/*
 * Loads culture-specific reference lists into static fields once and shows modal pick-lists over
 * them, returning the chosen entry's fields through out parameters. Init must run first: it loads
 * only the lists for Sweden, Norway or Denmark, so each dialog depends on its list having been
 * loaded for the current culture. Each Show method builds a view model over the cached list and
 * may preselect the entry matching the caller's code. It then opens the view through
 * ShowDialogDefault and casts the returned object; a null or differently typed result sets every
 * output to null.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Base.Services.StructuredInfoManagement.Model;
using Cyvevia.Base.Services.StructuredInfoManagement.Tasks.Impl;
using Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl;
using Cyvevia.Base.Services.StructuredInfoManagement.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Cyvevia.Base.Services.StructuredInfoManagement
{
    public static class StructuredInfoManager
    {
        private static string RepositoryPath;

        private static string LkfHeader;

        private static string TaxOfficeHeader;

        private static string RespiteTaxOfficeHeader;

        private static string SniHeader;

        /// <summary>
        /// Set by Init only when the culture is Norway, together with NorwayMuniciplaties.
        /// </summary>
        public static string NorwayMuniciplatyHeader;

        private static List<Lkf> Lkfs;

        private static List<TaxOffice> TaxOffices;

        private static List<RespiteTaxOffice> RespiteTaxOffices;

        /// <summary>
        /// Swedish codes in two levels: groups whose Code is a prefix of their member codes, each
        /// holding the codes themselves.
        /// </summary>
        public static List<SniGroup> SniCodes;

        public static List<NO_Municipality> NorwayMuniciplaties;

		/// <summary>
		/// Danish codes in three nested group levels before the codes, walked level by level in
		/// DK_ShowSniDialog.
		/// </summary>
		public static List<SniGroup> DK_SniCodes;

        public static void ShowLkfDialog(string preSelectedLkfCode, out string code, out string parish, out string municipality)
        {
            var dialogOptions = new DialogOptions { AllowResize = false, DialogSize = new Size(760, 580), DialogTitle = LkfHeader, UseCloseButton = true };

            var lkfVM = new LkfVM(Lkfs);
            if (!string.IsNullOrEmpty(preSelectedLkfCode))
            {
                // SingleOrDefault yields null when no entry matches, leaving nothing preselected,
                // and throws if two entries share the code.
                lkfVM.SelectedLkf = Lkfs.SingleOrDefault(x => x.LkfCode == preSelectedLkfCode);
            }
            var obj = ShowDialogDefault.ShowDialog<LkfView>(lkfVM, dialogOptions);
            Lkf lkf = null;
            if (obj != null)
            {
                lkf = obj as Lkf;
            }
            if (lkf != null)
            {
                code = lkf.LkfCode;
                parish = lkf.Parish;
                municipality = lkf.City;
            }
            else
            {
                code = null;
                parish = null;
                municipality = null;
            }
        }

        public static void ShowTaxOfficesDialog(string preSelectedTaxOfficeCode, string preSelectedTaxOfficeName, out string code, out string name, out string address, out string postalAdress)
        {
            var dialogOptions = new DialogOptions { AllowResize = false, DialogSize = new Size(780, 580), DialogTitle = TaxOfficeHeader, UseCloseButton = true };

            var taxOfficeVM = new TaxOfficeVM(TaxOffices);
            // In Denmark the preselection goes by full name and the code is ignored. Elsewhere the
            // code must be exactly four characters, split into region and office, so "1234" looks
            // up region "12" and office "34".
            if (ThreadCurrentCulturesHelper.IsDenmark && !string.IsNullOrEmpty(preSelectedTaxOfficeName))
            {
                taxOfficeVM.SelectedTaxOffice = TaxOffices.SingleOrDefault(x => x.FullName == preSelectedTaxOfficeName);
            }
            else if (!string.IsNullOrEmpty(preSelectedTaxOfficeCode) && preSelectedTaxOfficeCode.Count() == 4)
            {
                var regionCode = preSelectedTaxOfficeCode.Substring(0, 2);
                var officeCode = preSelectedTaxOfficeCode.Substring(2, 2);
                taxOfficeVM.SelectedTaxOffice = TaxOffices.SingleOrDefault(x => x.RegionCode == regionCode && x.OfficeCode == officeCode);
            }

            var obj = ShowDialogDefault.ShowDialog<TaxOfficesView>(taxOfficeVM, dialogOptions);
            TaxOffice taxOffice = null;
            if (obj != null)
            {
                taxOffice = obj as TaxOffice;
            }
            if (taxOffice != null)
            {
                // Rebuilds the four-character code by joining region and office, the reverse of
                // the split used for preselection.
                code = taxOffice.RegionCode + taxOffice.OfficeCode;
                name = taxOffice.FullName;
                address = taxOffice.Address;
                // Postal number and postal address are joined with one space into a single line.
                postalAdress = taxOffice.PostalNumber + " " + taxOffice.PostalAddress;
            }
            else
            {
                code = null;
                name = null;
                address = null;
                postalAdress = null;
            }
        }

        public static void ShowRespiteTaxOfficesDialog(string preSelectedTaxOfficeCode, out string code, out string name, out string address, out string postalAdress)
        {
            var dialogOptions = new DialogOptions { AllowResize = false, DialogSize = new Size(780, 580), DialogTitle = RespiteTaxOfficeHeader, UseCloseButton = true };
            var taxOfficeVM = new RespiteTaxOfficeVM(RespiteTaxOffices);
            if (!string.IsNullOrEmpty(preSelectedTaxOfficeCode))
            {
                // Respite offices are matched on the whole code, with no region split and no
                // length check.
                var officeCode = preSelectedTaxOfficeCode;
                taxOfficeVM.SelectedTaxOffice = RespiteTaxOffices.SingleOrDefault(x => x.OfficeCode == officeCode);
            }

            var obj = ShowDialogDefault.ShowDialog<RespiteTaxOfficesView>(taxOfficeVM, dialogOptions);
            RespiteTaxOffice taxOffice = null;
            if (obj != null)
            {
                taxOffice = obj as RespiteTaxOffice;
            }
            if (taxOffice != null)
            {
                code = taxOffice.OfficeCode;
                name = taxOffice.FullName;
                address = taxOffice.Address;
                postalAdress = taxOffice.PostalNumber + " " + taxOffice.PostalAddress;
            }
            else
            {
                code = null;
                name = null;
                address = null;
                postalAdress = null;
            }
        }

        public static void ShowSniDialog(string preSelectedSniCode, out string code, out string description)
        {
            var dialogOptions = new DialogOptions { AllowResize = false, DialogSize = new Size(760, 580), DialogTitle = SniHeader, UseCloseButton = true };

            SniCode preSelectedSniObj = null;
            if (!string.IsNullOrEmpty(preSelectedSniCode))
            {
                // Picks the group whose Code is a prefix of the given code, then the exact code
                // within that group. SingleOrDefault throws if more than one group's Code prefixes
                // it.
                var sniGroup = SniCodes.SingleOrDefault(x => preSelectedSniCode.StartsWith(x.Code));
                if (sniGroup != null)
                    preSelectedSniObj = sniGroup.SniCodes.SingleOrDefault(y => y.Sni == preSelectedSniCode);
            }

            // Unlike the LKF and tax office dialogs, the preselection is passed into the
            // constructor rather than set afterwards.
            var sniVM = new SniVM(SniCodes, preSelectedSniObj);
            var obj = ShowDialogDefault.ShowDialog<SniView>(sniVM, dialogOptions);
            // The dialog result is cast to SniCodeInternal, not to the SniCode type used for
            // preselection.
            SniCodeInternal sniObj = null;
            if (obj != null)
            {
                sniObj = obj as SniCodeInternal;
            }
            if (sniObj != null)
            {
                code = sniObj.Sni;
                description = sniObj.Description;
            }
            else
            {
                code = null;
                description = null;
            }
        }

		public static void DK_ShowSniDialog(string preSelectedSniCode, out string code, out string description)
		{
			var dialogOptions = new DialogOptions { AllowResize = false, DialogSize = new Size(760, 580), DialogTitle = SniHeader, UseCloseButton = true };

			SniCode preSelectedSniObj = null;
			if (!string.IsNullOrEmpty(preSelectedSniCode))
			{
				// Narrows through three group levels, each chosen by prefix; a level without a
				// match stops the walk and leaves nothing preselected.
				var sniGroup = DK_SniCodes.SingleOrDefault(x => preSelectedSniCode.StartsWith(x.Code));
                if (sniGroup != null)
                {
                    sniGroup = sniGroup.ChildSniGroups.SingleOrDefault(x => preSelectedSniCode.StartsWith(x.Code));
                    if (sniGroup != null)
                    {
                        sniGroup = sniGroup.ChildSniGroups.SingleOrDefault(x => preSelectedSniCode.StartsWith(x.Code));
                        if (sniGroup != null)
                            preSelectedSniObj = sniGroup.SniCodes.SingleOrDefault(y => y.Sni == preSelectedSniCode);
                    }
                }
			}

			// The view model is filled through Init after construction, so Init must run before
			// the dialog is shown.
			var sniVM = new DK_SniVM();
            sniVM.Init(DK_SniCodes, preSelectedSniObj);
			var obj = ShowDialogDefault.ShowDialog<DK_SniView>(sniVM, dialogOptions);
			SniCodeInternal sniObj = null;
			if (obj != null)
			{
				sniObj = obj as SniCodeInternal;
			}
			if (sniObj != null)
			{
				code = sniObj.Sni;
				description = sniObj.Description;
			}
			else
			{
				code = null;
				description = null;
			}
		}

		public static bool CheckIfRespiteOfficeCodeExisted(string officeCode)
        {
            // Returns false instead of throwing when the respite list was never loaded, which
            // happens outside Sweden; otherwise it checks for an exact office code match.
            return RespiteTaxOffices != null && RespiteTaxOffices.Any(x => x.OfficeCode == officeCode);
        }

        public static void Init(string repositoryPath)
        {
            RepositoryPath = repositoryPath;
            // Only the first matching culture loads; fields for the other cultures are not
            // touched, so they stay null or keep values from an earlier call.
            if (ThreadCurrentCulturesHelper.IsSweden)
                new ReadXmlFilesTask().Do(out Lkfs, out TaxOffices, out RespiteTaxOffices, out SniCodes, out LkfHeader, out TaxOfficeHeader, out RespiteTaxOfficeHeader, out SniHeader);
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                new ReadXmlFilesTask().Do(out NorwayMuniciplaties, out NorwayMuniciplatyHeader);
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                // Denmark fills the same TaxOffices, TaxOfficeHeader and SniHeader fields as
                // Sweden, but loads its codes into DK_SniCodes.
                new ReadXmlFilesTask().Do(out TaxOffices, out TaxOfficeHeader, out DK_SniCodes, out SniHeader);
            }
        }
    }


}
