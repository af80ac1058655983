using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the AddressLabels3x7VM class.
    /// </summary>
    public static class AddressLabels3x7VMMetadata
    {
        #region Feilt

        /// <summary>
        /// Each slot appears twice: the lowercase name is the backing member and the capitalised
        /// name is the bound property. Only the capitalised ones get a path. The pattern is
        /// ItemR_C, with rows 1 to 8 and columns 1 to 3, which gives 24 slots.
        /// </summary>
        public const string item1_1 = "item1_1";
        public const string Item1_1 = "Item1_1";
        public const string item1_2 = "item1_2";
        public const string Item1_2 = "Item1_2";
        public const string item1_3 = "item1_3";
        public const string Item1_3 = "Item1_3";
        public const string item2_1 = "item2_1";
        public const string Item2_1 = "Item2_1";
        public const string item2_2 = "item2_2";
        public const string Item2_2 = "Item2_2";
        public const string item2_3 = "item2_3";
        public const string Item2_3 = "Item2_3";
        public const string item3_1 = "item3_1";
        public const string Item3_1 = "Item3_1";
        public const string item3_2 = "item3_2";
        public const string Item3_2 = "Item3_2";
        public const string item3_3 = "item3_3";
        public const string Item3_3 = "Item3_3";
        public const string item4_1 = "item4_1";
        public const string Item4_1 = "Item4_1";
        public const string item4_2 = "item4_2";
        public const string Item4_2 = "Item4_2";
        public const string item4_3 = "item4_3";
        public const string Item4_3 = "Item4_3";
        public const string item5_1 = "item5_1";
        public const string Item5_1 = "Item5_1";
        public const string item5_2 = "item5_2";
        public const string Item5_2 = "Item5_2";
        public const string item5_3 = "item5_3";
        public const string Item5_3 = "Item5_3";
        public const string item6_1 = "item6_1";
        public const string Item6_1 = "Item6_1";
        public const string item6_2 = "item6_2";
        public const string Item6_2 = "Item6_2";
        public const string item6_3 = "item6_3";
        public const string Item6_3 = "Item6_3";
        public const string item7_1 = "item7_1";
        public const string Item7_1 = "Item7_1";
        public const string item7_2 = "item7_2";
        public const string Item7_2 = "Item7_2";
        public const string item7_3 = "item7_3";
        public const string Item7_3 = "Item7_3";
        public const string item8_1 = "item8_1";
        public const string Item8_1 = "Item8_1";
        public const string item8_2 = "item8_2";
        public const string Item8_2 = "Item8_2";
        public const string item8_3 = "item8_3";
        public const string Item8_3 = "Item8_3";

        #endregion

        #region Egenskaper

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item1_1 property.
        /// </summary>
        public static PropertyPath Item1_1Path
        {
            get
            {
                // The page template binds each label position through its own path, so adding or
                // removing a slot means changing the view model, this list and the XAML together.
                return new PropertyPath(Item1_1);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item1_2 property.
        /// </summary>
        public static PropertyPath Item1_2Path
        {
            get
            {
                return new PropertyPath(Item1_2);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item1_3 property.
        /// </summary>
        public static PropertyPath Item1_3Path
        {
            get
            {
                return new PropertyPath(Item1_3);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item2_1 property.
        /// </summary>
        public static PropertyPath Item2_1Path
        {
            get
            {
                return new PropertyPath(Item2_1);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item2_2 property.
        /// </summary>
        public static PropertyPath Item2_2Path
        {
            get
            {
                return new PropertyPath(Item2_2);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item2_3 property.
        /// </summary>
        public static PropertyPath Item2_3Path
        {
            get
            {
                return new PropertyPath(Item2_3);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item3_1 property.
        /// </summary>
        public static PropertyPath Item3_1Path
        {
            get
            {
                return new PropertyPath(Item3_1);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item3_2 property.
        /// </summary>
        public static PropertyPath Item3_2Path
        {
            get
            {
                return new PropertyPath(Item3_2);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item3_3 property.
        /// </summary>
        public static PropertyPath Item3_3Path
        {
            get
            {
                return new PropertyPath(Item3_3);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item4_1 property.
        /// </summary>
        public static PropertyPath Item4_1Path
        {
            get
            {
                return new PropertyPath(Item4_1);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item4_2 property.
        /// </summary>
        public static PropertyPath Item4_2Path
        {
            get
            {
                return new PropertyPath(Item4_2);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item4_3 property.
        /// </summary>
        public static PropertyPath Item4_3Path
        {
            get
            {
                return new PropertyPath(Item4_3);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item5_1 property.
        /// </summary>
        public static PropertyPath Item5_1Path
        {
            get
            {
                return new PropertyPath(Item5_1);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item5_2 property.
        /// </summary>
        public static PropertyPath Item5_2Path
        {
            get
            {
                return new PropertyPath(Item5_2);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item5_3 property.
        /// </summary>
        public static PropertyPath Item5_3Path
        {
            get
            {
                return new PropertyPath(Item5_3);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item6_1 property.
        /// </summary>
        public static PropertyPath Item6_1Path
        {
            get
            {
                return new PropertyPath(Item6_1);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item6_2 property.
        /// </summary>
        public static PropertyPath Item6_2Path
        {
            get
            {
                return new PropertyPath(Item6_2);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item6_3 property.
        /// </summary>
        public static PropertyPath Item6_3Path
        {
            get
            {
                return new PropertyPath(Item6_3);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item7_1 property.
        /// </summary>
        public static PropertyPath Item7_1Path
        {
            get
            {
                return new PropertyPath(Item7_1);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item7_2 property.
        /// </summary>
        public static PropertyPath Item7_2Path
        {
            get
            {
                return new PropertyPath(Item7_2);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item7_3 property.
        /// </summary>
        public static PropertyPath Item7_3Path
        {
            get
            {
                return new PropertyPath(Item7_3);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item8_1 property.
        /// </summary>
        public static PropertyPath Item8_1Path
        {
            get
            {
                return new PropertyPath(Item8_1);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item8_2 property.
        /// </summary>
        public static PropertyPath Item8_2Path
        {
            get
            {
                return new PropertyPath(Item8_2);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the Item8_3 property.
        /// </summary>
        public static PropertyPath Item8_3Path
        {
            get
            {
                return new PropertyPath(Item8_3);
            }
        }
        #endregion
    }
}
