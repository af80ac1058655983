/*
 * Lets the user pick a municipality in a modal dialog, and maps a municipality code back to its
 * name. Both methods read the shared list from StructuredInfoManager.NorwayMuniciplaties and
 * compare text without regard to case by lowering both sides with ToLower. ShowMunicipalityDialog
 * passes the list and an optional preselection to MunicipalityVM and shows MunicipalityView. It
 * then returns the chosen entry's code and name through its out parameters.
 */
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Base.Services.StructuredInfoManagement;
using System;
using System.Linq;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo
{
    public static class StructuredInfoService
    {
        public static void ShowMunicipalityDialog(string preSelectedMuniciplaityName, out string code, out string name)
        {
            Cyvevia.Base.Services.DialogService.DialogProvider.DialogOptions value = new Cyvevia.Base.Services.DialogService.DialogProvider.DialogOptions()
            {
                AllowResize = false,
                DialogSize = new System.Windows.Size(760, 580),
                DialogTitle = "Kommune",
                UseCloseButton = true
            };
            System.Collections.Generic.List<Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality> noMunicipalities = null;
            Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality noMunicipality = null;
            noMunicipalities = Cyvevia.Base.Services.StructuredInfoManagement.StructuredInfoManager.NorwayMuniciplaties;
            // A null or empty name opens the dialog with no preselection.
            if (!string.IsNullOrEmpty(preSelectedMuniciplaityName))
            {
                // FirstOrDefault only tests whether some municipality name is a prefix of the
                // given text; overlapping names may match more than once.
                Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality noMunicipality2 = noMunicipalities.FirstOrDefault<Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality>((Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality x) => preSelectedMuniciplaityName.ToLower().StartsWith(x.Name.ToLower()));
                if (noMunicipality2 != null)
                {
                    // The prefix test above only decides whether this step runs; the preselection
                    // itself needs an exact case-insensitive match. For example, "Abc x" passes
                    // the test for an entry named "Abc" but preselects nothing. SingleOrDefault
                    // throws InvalidOperationException if two entries share the given name.
                    noMunicipality = noMunicipalities.SingleOrDefault<Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality>((Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality y) => y.Name.ToLower() == preSelectedMuniciplaityName.ToLower());
                }
            }
            Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.ViewModel.Impl.MunicipalityVM municipalityViewModel = new Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.ViewModel.Impl.MunicipalityVM(noMunicipalities, noMunicipality);
            object obj = Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault.ShowDialog<Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.Views.MunicipalityView>(municipalityViewModel, value);
            Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality selectedMunicipality = null;
            // A dialog result that is not a municipality, including null, counts as no selection.
            if (obj != null)
            {
                selectedMunicipality = (obj as Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality);
            }
            if (selectedMunicipality != null)
            {
                code = selectedMunicipality.Code;
                name = selectedMunicipality.Name;
            }
            else
            {
                // When nothing was chosen, both outputs are null, so callers can test either one.
                code = null;
                name = null;
            }
        }

        /// <summary>
        /// Returns an empty string, never null, when the code is empty or matches no entry.
        /// </summary>
        public static string GetMunicipalityName(string municipalityCode)
        {
            string result = string.Empty;
            System.Collections.Generic.List<Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality> noMunicipalities = null;
            Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality noMunicipality = null;
            noMunicipalities = Cyvevia.Base.Services.StructuredInfoManagement.StructuredInfoManager.NorwayMuniciplaties;
            if (!string.IsNullOrEmpty(municipalityCode))
            {
                // SingleOrDefault throws InvalidOperationException when more than one code is a
                // prefix of the input. Otherwise this lookup only decides whether the exact lookup
                // below runs.
                Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality noMunicipality2 = noMunicipalities.SingleOrDefault<Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality>((Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality x) => municipalityCode.ToLower().StartsWith(x.Code.ToLower()));
                if (noMunicipality2 != null)
                {
                    // The exact comparison decides the result. For example, input "1234x" passes
                    // the prefix test for code "1234" but matches no code here, so the result
                    // stays empty.
                    noMunicipality = noMunicipalities.SingleOrDefault<Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality>((Cyvevia.Base.Services.StructuredInfoManagement.Model.NO_Municipality y) => y.Code.ToLower() == municipalityCode.ToLower());
                    if (noMunicipality != null)
                    {
                        result = noMunicipality.Name;
                    }
                }
            }
            return result;
        }
    }
}
