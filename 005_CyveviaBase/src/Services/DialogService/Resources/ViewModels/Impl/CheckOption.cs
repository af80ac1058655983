using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl
{
    /// <summary>
    /// One option of a check-option list; its Tag is a flag value.
    /// </summary>
    public class CheckOption : ICheckOption
    {
        public string Name { get; set; }
        public int Tag { get; set; }
        public bool IsChecked { get; set; }
        public bool IsAvailable { get; set; }
        public bool IsFixed { get; set; }

        /// <summary>
        /// The tags of the checked options OR-ed together; 0 when none is checked.
        /// </summary>
        public static int CollectTagsAsFlags(IEnumerable<ICheckOption> options)
        {
            return options.Where(x => x.IsChecked).Aggregate(0, (flags, x) => flags | x.Tag);
        }
    }
}
