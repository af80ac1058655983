using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl
{
    /// <summary>
    /// One named, tagged choice of a check-option list; a fixed option keeps its check.
    /// </summary>
    public class CheckOption : ICheckOption
    {
        private bool isChecked;

        public CheckOption(string name, int tag, bool isChecked = false, bool isAvailable = true, bool isFixed = false)
        {
            Name = name;
            Tag = tag;
            IsFixed = isFixed;
            this.isChecked = isChecked;
            IsAvailable = isAvailable;
        }

        public string Name { get; }
        public int Tag { get; }
        public bool IsFixed { get; }
        public bool IsAvailable { get; set; }

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                if (!IsFixed)
                {
                    isChecked = value;
                }
            }
        }

        /// <summary>
        /// The tags of the checked options OR-ed together.
        /// </summary>
        public static int CollectTagsAsFlags(IEnumerable<ICheckOption> options)
        {
            return options == null ? 0 : options.Where(x => x.IsChecked).Aggregate(0, (flags, x) => flags | x.Tag);
        }
    }
}
