/*
 * Holds the 24 formatted address texts for one label page as string properties named ItemR_C, with
 * R from 1 to 8 and C from 1 to 3. DocumentBuilder.BuildPage creates one instance per page and
 * fills the properties in the order Item1_1, Item1_2, Item1_3, Item2_1 and so on from consecutive
 * array slots. It then sets the instance as the DataContext of the page view before measuring and
 * arranging that view. Each setter raises PropertyChanged with its own property name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels.Impl
{
    using Cyvevia.Bureau.Base.Services.Impl;

    /// <summary>
    /// View model for 3 x 8 labels on a page.
    /// </summary>
    public class AddressLabels3x7VM : ViewModelBase
    {
        #region Fields
        /// <summary>
        /// These back the 24 properties and are null until BuildPage assigns them. Each is then a
        /// multi-line address (name, optional street lines, then post code and city), or an empty
        /// string when the page runs past the end of the label array.
        /// </summary>
        private string item1_1;
        private string item1_2;
        private string item1_3;
        private string item2_1;
        private string item2_2;
        private string item2_3;
        private string item3_1;
        private string item3_2;
        private string item3_3;
        private string item4_1;
        private string item4_2;
        private string item4_3;
        private string item5_1;
        private string item5_2;
        private string item5_3;
        private string item6_1;
        private string item6_2;
        private string item6_3;
        private string item7_1;
        private string item7_2;
        private string item7_3;
        private string item8_1;
        private string item8_2;
        private string item8_3;

        #endregion

        #region Properties

        /// <summary>
        /// Filled from the page's start index, for example label 24 on the second page. In general,
        /// ItemR_C takes start + (R-1)*3 + (C-1).
        /// </summary>
        public string Item1_1
        {
            get
            {
                return this.item1_1;
            }

            set
            {
                this.item1_1 = value;
                // The name passed must match the property name exactly, or bindings to Item1_1
                // never refresh; the event is raised even when the value is unchanged.
                this.RaisePropertyChanged("Item1_1");
            }
        }

        /// <summary>
        /// Filled from start + 1, which is label 25 on the second page; with only 25 labels in
        /// total, this slot on that page is empty.
        /// </summary>
        public string Item1_2
        {
            get
            {
                return this.item1_2;
            }

            set
            {
                this.item1_2 = value;
                this.RaisePropertyChanged("Item1_2");
            }
        }

        /// <summary>
        /// Filled from start + 2, which is label 2 on the first page, the last slot of row 1.
        /// </summary>
        public string Item1_3
        {
            get
            {
                return this.item1_3;
            }

            set
            {
                this.item1_3 = value;
                this.RaisePropertyChanged("Item1_3");
            }
        }

        /// <summary>
        /// Filled from start + 3, so on the second page it is label 27, following Item1_3's label
        /// 26.
        /// </summary>
        public string Item2_1
        {
            get
            {
                return this.item2_1;
            }

            set
            {
                this.item2_1 = value;
                this.RaisePropertyChanged("Item2_1");
            }
        }

        /// <summary>
        /// Filled from start + 4, which is label 28 on the second page.
        /// </summary>
        public string Item2_2
        {
            get
            {
                return this.item2_2;
            }

            set
            {
                this.item2_2 = value;
                this.RaisePropertyChanged("Item2_2");
            }
        }

        /// <summary>
        /// Filled from start + 5, which is label 29 on the second page.
        /// </summary>
        public string Item2_3
        {
            get
            {
                return this.item2_3;
            }

            set
            {
                this.item2_3 = value;
                this.RaisePropertyChanged("Item2_3");
            }
        }

        /// <summary>
        /// Filled from start + 6, which is label 30 on the second page.
        /// </summary>
        public string Item3_1
        {
            get
            {
                return this.item3_1;
            }

            set
            {
                this.item3_1 = value;
                this.RaisePropertyChanged("Item3_1");
            }
        }

        /// <summary>
        /// Filled from start + 7, which is label 31 on the second page: 24 + (3-1)*3 + (2-1) = 31.
        /// </summary>
        public string Item3_2
        {
            get
            {
                return this.item3_2;
            }

            set
            {
                this.item3_2 = value;
                this.RaisePropertyChanged("Item3_2");
            }
        }

        /// <summary>
        /// Filled from start + 8, which is label 32 on the second page.
        /// </summary>
        public string Item3_3
        {
            get
            {
                return this.item3_3;
            }

            set
            {
                this.item3_3 = value;
                this.RaisePropertyChanged("Item3_3");
            }
        }

        /// <summary>
        /// Filled from start + 9, which is label 33 on the second page.
        /// </summary>
        public string Item4_1
        {
            get
            {
                return this.item4_1;
            }

            set
            {
                this.item4_1 = value;
                this.RaisePropertyChanged("Item4_1");
            }
        }

        /// <summary>
        /// Filled from start + 10, which is label 34 on the second page.
        /// </summary>
        public string Item4_2
        {
            get
            {
                return this.item4_2;
            }

            set
            {
                this.item4_2 = value;
                this.RaisePropertyChanged("Item4_2");
            }
        }

        /// <summary>
        /// Filled from start + 11, the middle of the page's 24 slots, which is label 35 on the
        /// second page.
        /// </summary>
        public string Item4_3
        {
            get
            {
                return this.item4_3;
            }

            set
            {
                this.item4_3 = value;
                this.RaisePropertyChanged("Item4_3");
            }
        }

        /// <summary>
        /// Filled from start + 12, which is label 36 on the second page.
        /// </summary>
        public string Item5_1
        {
            get
            {
                return this.item5_1;
            }

            set
            {
                this.item5_1 = value;
                this.RaisePropertyChanged("Item5_1");
            }
        }

        /// <summary>
        /// Filled from start + 13, which is label 37 on the second page.
        /// </summary>
        public string Item5_2
        {
            get
            {
                return this.item5_2;
            }

            set
            {
                this.item5_2 = value;
                this.RaisePropertyChanged("Item5_2");
            }
        }

        /// <summary>
        /// Filled from start + 14, which is label 38 on the second page.
        /// </summary>
        public string Item5_3
        {
            get
            {
                return this.item5_3;
            }

            set
            {
                this.item5_3 = value;
                this.RaisePropertyChanged("Item5_3");
            }
        }

        /// <summary>
        /// Filled from start + 15, which is label 39 on the second page.
        /// </summary>
        public string Item6_1
        {
            get
            {
                return this.item6_1;
            }

            set
            {
                this.item6_1 = value;
                this.RaisePropertyChanged("Item6_1");
            }
        }

        /// <summary>
        /// Filled from start + 16, which is label 40 on the second page.
        /// </summary>
        public string Item6_2
        {
            get
            {
                return this.item6_2;
            }

            set
            {
                this.item6_2 = value;
                this.RaisePropertyChanged("Item6_2");
            }
        }

        /// <summary>
        /// Filled from start + 17, which is label 41 on the second page.
        /// </summary>
        public string Item6_3
        {
            get
            {
                return this.item6_3;
            }

            set
            {
                this.item6_3 = value;
                this.RaisePropertyChanged("Item6_3");
            }
        }

        /// <summary>
        /// Filled from start + 18, which is label 42 on the second page.
        /// </summary>
        public string Item7_1
        {
            get
            {
                return this.item7_1;
            }

            set
            {
                this.item7_1 = value;
                this.RaisePropertyChanged("Item7_1");
            }
        }

        /// <summary>
        /// Filled from start + 19, which is label 43 on the second page.
        /// </summary>
        public string Item7_2
        {
            get
            {
                return this.item7_2;
            }

            set
            {
                this.item7_2 = value;
                this.RaisePropertyChanged("Item7_2");
            }
        }

        /// <summary>
        /// Filled from start + 20, which is label 44 on the second page.
        /// </summary>
        public string Item7_3
        {
            get
            {
                return this.item7_3;
            }

            set
            {
                this.item7_3 = value;
                this.RaisePropertyChanged("Item7_3");
            }
        }

        /// <summary>
        /// Filled from start + 21, which is label 45 on the second page.
        /// </summary>
        public string Item8_1
        {
            get
            {
                return this.item8_1;
            }

            set
            {
                this.item8_1 = value;
                this.RaisePropertyChanged("Item8_1");
            }
        }

        /// <summary>
        /// Filled from start + 22, which is label 46 on the second page.
        /// </summary>
        public string Item8_2
        {
            get
            {
                return this.item8_2;
            }

            set
            {
                this.item8_2 = value;
                this.RaisePropertyChanged("Item8_2");
            }
        }

        /// <summary>
        /// This is the last slot and is filled from start + 23, so the first page ends at label 23
        /// and the next page starts at 24.
        /// </summary>
        public string Item8_3
        {
            get
            {
                return this.item8_3;
            }

            set
            {
                this.item8_3 = value;
                this.RaisePropertyChanged("Item8_3");
            }
        }

        #endregion
    }
}
