/*
 * Copies the caller's SNI group tree into internal tree items and marks the preselected code. Each
 * top group is converted recursively. A code whose Sni matches the preselected one is flagged,
 * becomes SelectedSni, and expands its group and, through the roll-up below, each group above it.
 * The tree's selection comes back through SelectedItem.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services.StructuredInfoManagement.Model;

namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl
{
    /// <summary>
    /// Picks an SNI code from the tree of SNI groups; the dialog returns the SniCodeInternal.
    /// The preselected code is shown selected, with the groups above it expanded.
    /// </summary>
    public class SniVM : PickerVMBase
    {
        private SniCodeInternal selectedSni;

        public SniVM(List<SniGroup> sniGroups, SniCode preSelectedSni)
        {
            Init(sniGroups, preSelectedSni);
        }

        protected SniVM()
        {
        }

        /// <summary>
        /// Lets a subclass built through the protected constructor fill the tree later; the change
        /// notice refreshes a tree that is already bound.
        /// </summary>
        public void Init(List<SniGroup> sniGroups, SniCode preSelectedSni)
        {
            ListOfSniGroups = sniGroups.Select(g => ConvertToInternalType(g, preSelectedSni)).ToList();
            RaisePropertyChanged(() => ListOfSniGroups);
        }

        public List<SniGroupInternal> ListOfSniGroups { get; private set; }

        /// <summary>
        /// The selected tree item: a code is kept, a group clears the selection.
        /// </summary>
        public object SelectedItem
        {
            get { return SelectedSni; }
            // A group item or null gives null here, which clears SelectedSni and so disables Ok.
            set { SelectedSni = value as SniCodeInternal; }
        }

        public SniCodeInternal SelectedSni
        {
            get { return selectedSni; }
            set { selectedSni = value; RaisePropertyChanged(() => SelectedSni); }
        }

        protected override object Selected
        {
            get { return SelectedSni; }
        }

        private SniGroupInternal ConvertToInternalType(SniGroup group, SniCode preSelectedSni)
        {
            var result = new SniGroupInternal { GroupName = group.GroupName, Code = group.Code };
            foreach (var code in group.SniCodes ?? new List<SniCode>())
            {
                var codeInternal = new SniCodeInternal { Sni = code.Sni, Description = code.Description };
                // If several codes share the preselected Sni, each is flagged selected, but the
                // last one converted stays as SelectedSni.
                if (preSelectedSni != null && code.Sni == preSelectedSni.Sni)
                {
                    codeInternal.IsSelected = true;
                    result.IsExpanded = true;
                    SelectedSni = codeInternal;
                }
                result.SniCodes.Add(codeInternal);
            }

            if (group.ChildSniGroups != null)
            {
                result.ChildSniGroups = group.ChildSniGroups.Select(g => ConvertToInternalType(g, preSelectedSni)).ToList();
                // The |= keeps an expansion set by this group's own codes. A match two levels down
                // expands its group, then each parent in turn.
                result.IsExpanded |= result.ChildSniGroups.Any(g => g.IsExpanded);
            }
            return result;
        }
    }
}
