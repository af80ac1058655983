namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.Model
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data.Entity;
    using System.Linq;
    using System.Windows;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
    using System.Windows.Documents;
    using View;
    using Impl = ViewModels.Impl;
    using System.Text;
    using System.Windows.Media;

    /// <summary>
    /// Builds a FixedDocument for printing labels.
    /// </summary>
    public class DocumentBuilder
    {
        #region Constants

        /// <summary>
        /// Page size is in WPF device-independent units (1/96 inch), so 792 x 1104 is 8.25 x 11.5
        /// inches; BuildPage measures the label grid against this same size.
        /// </summary>
        private const double PAPERSIZEWIDTH = 792;
        private const double PAPERSIZEHEIGHT = 1104;

        #endregion

        private readonly ISetupConfigurator configurator;

        #region Constructors

        public DocumentBuilder(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the size of the page.
        /// </summary>
        /// <returns>
        /// The page size as a <see cref="Size"/>.
        /// </returns>
        public static Size GetPageSize()
        {
            // Static so callers can size a preview or print area without a builder instance; it
            // returns the same constants CreatePage uses.
            return new Size(
                PAPERSIZEWIDTH,
                PAPERSIZEHEIGHT);
        }

        /// <summary>
        /// Creates an empty fixed page <see cref="FixedPage"/>
        /// </summary>
        /// <returns>A <see cref="FixedPage"/> which is empty, but has the expected paper size.</returns>
        public FixedPage CreatePage()
        {
            // White background keeps the page opaque in the viewer and when printed; the width and
            // height must match GetPageSize so the hosted label grid lines up.
            return new FixedPage()
            {
                Background = Brushes.White,
                Width = PAPERSIZEWIDTH,
                Height = PAPERSIZEHEIGHT
            };
        }

        /// <summary>
        /// Builds a fixed page with 3 columns 8 elements high for labels.
        /// </summary>
        /// <param name="data">The addresses as an <see cref="AddressLabel"/> array</param>
        /// <param name="dataIndex">The array start offset</param>
        /// <returns>
        /// A <see cref="FixedPage"/> object with the labels filled.
        /// </returns>
        public AddressLabelsPage3x7 BuildPage(AddressLabel[] data, int dataIndex)
        {
            // Fills 24 slots, 8 rows of 3 columns, in row-major order from dataIndex; a call with
            // dataIndex 24 covers data[24] to data[47].
            Impl.AddressLabels3x7VM pageViewModel = new Impl.AddressLabels3x7VM();

            // The first slot uses dataIndex unchanged, and each later slot pre-increments it, so
            // the order of these assignments is the label order on the sheet.
            pageViewModel.Item1_1 = GetAddressForIndex(data, dataIndex);
            pageViewModel.Item1_2 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item1_3 = GetAddressForIndex(data, ++dataIndex);

            pageViewModel.Item2_1 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item2_2 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item2_3 = GetAddressForIndex(data, ++dataIndex);

            pageViewModel.Item3_1 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item3_2 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item3_3 = GetAddressForIndex(data, ++dataIndex);

            pageViewModel.Item4_1 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item4_2 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item4_3 = GetAddressForIndex(data, ++dataIndex);

            pageViewModel.Item5_1 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item5_2 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item5_3 = GetAddressForIndex(data, ++dataIndex);

            pageViewModel.Item6_1 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item6_2 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item6_3 = GetAddressForIndex(data, ++dataIndex);

            pageViewModel.Item7_1 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item7_2 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item7_3 = GetAddressForIndex(data, ++dataIndex);

            pageViewModel.Item8_1 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item8_2 = GetAddressForIndex(data, ++dataIndex);
            pageViewModel.Item8_3 = GetAddressForIndex(data, ++dataIndex);

            AddressLabelsPage3x7 result = new AddressLabelsPage3x7()
            {
                DataContext = pageViewModel
            };

            // The page is never shown in a live window, so Measure and Arrange must run here;
            // without them the control has no layout and prints blank.
            result.Measure(new Size(PAPERSIZEWIDTH, PAPERSIZEHEIGHT));
            result.Arrange(new Rect(new Point(0, 0), result.DesiredSize));

            return result;
        }

        /// <summary>
        /// Loads the selected <see cref="Person"/>s of <paramref name="clientVMs"/> from the database and builds an <see cref="AddressLabel"/> array.
        /// </summary>
        /// <param name="clientVMs">The client view models whose selected <see cref="Person"/>s are loaded.</param>
        /// <returns>
        /// <see cref="AddressLabel"/> objects based on loaded <see cref="Person"/>s.
        /// </returns>
        public AddressLabel[] LoadData(IList<ISelectedClientVM> clientVMs)
        {
            var result = new ObservableCollection<AddressLabel>();

            // The context is resolved per call and disposed at the end, so the returned labels
            // hold only copied strings, not tracked entities.
            using (IBureauDbContext context = this.configurator.Resolve<IBureauDbContext>())
            {
                // Only view models with IsSelectedB set are used; a null IsSelectedB or ClientIdB
                // value throws here.
                var selectedClientIds = clientVMs
                    .Where(x => x.IsSelectedB.Value)
                    .Select(x => x.ClientIdB.Value).ToList();

                List<Person> people = new List<Person>();
                Person loadedPerson;

                // One query per client keeps the labels in selection order; ids that match no
                // person are skipped silently.
                foreach (var selectedClient in selectedClientIds)
                {
                    loadedPerson = context.People
                                 .Where(x => x.Id == selectedClient)
                                 .Include(x => x.Addresses)
                                 .FirstOrDefault();

                    if (loadedPerson != null)
                    {
                        people.Add(loadedPerson);
                    }
                }

                foreach (var person in people)
                {
                    AddressLabel label = new AddressLabel();

                    label.FullName = person.PersonFullNameWithCompanyFallback;

                    // Only the address with type key 1 becomes a label; a person without one gets
                    // no label at all, so the label count can be lower than the selection count.
                    Address address = person.Addresses.FirstOrDefault(x => x.AddressTypeFk == 1);

                    if (address != null)
                    {
                        label.Address1 = address.Address1;
                        label.Address2 = address.Address2;
                        label.PostCode = address.PostalCode;
                        label.City = address.City;

                        result.Add(label);
                    }
                }

                // A single label is repeated to fill a whole sheet of 24, so one chosen client
                // prints a full page of the same address.
                if (result.Count == 1)
                {
                    var singeLabel = result[0];
                    // 23 copies plus the original gives 24, the number of slots on one page;
                    // change both if the layout changes.
                    for (int i = 0; i < 23; i++)
                    {
                        result.Add(singeLabel);
                    }
                }
            }

            // The array is empty when no selected client has a type-1 address, and the caller then
            // builds no pages.
            return result.ToArray();
        }

        #endregion

        /// <summary>
        /// Gets the address for the provided index. Empty if none found in the array
        /// </summary>
        /// <param name="data">The addresses as an <see cref="AddressLabel"/> array</param>
        /// <param name="dataIndex">The array index searched</param>
        /// <returns>
        /// The address as a formatted <see cref="string"/>
        /// </returns>
        private string GetAddressForIndex(AddressLabel[] data, int dataIndex)
        {
            // Indexes past the end yield an empty string, so the last page's unused slots stay
            // blank instead of throwing.
            if (data.Length >= dataIndex + 1)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}", data[dataIndex].FullName);
                if (!string.IsNullOrEmpty(data[dataIndex].Address1))
                {
                    // Lines are added only for non-empty address parts, so a label has no blank
                    // lines; for example, name, street, then "1234 Town".
                    sb.AppendLine();
                    sb.AppendFormat("{0}", data[dataIndex].Address1);
                }
                if (!string.IsNullOrEmpty(data[dataIndex].Address2))
                {
                    sb.AppendLine();
                    sb.AppendFormat("{0}", data[dataIndex].Address2);
                }
                sb.AppendLine();
                // Postcode and city always go on the last line, separated by a space, even when
                // both are empty.
                sb.AppendFormat("{0} {1}", data[dataIndex].PostCode, data[dataIndex].City);
                return sb.ToString();
            }
            return string.Empty;
        }
    }
}
