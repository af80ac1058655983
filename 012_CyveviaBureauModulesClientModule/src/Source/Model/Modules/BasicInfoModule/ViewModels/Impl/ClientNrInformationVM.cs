/*
 * Backs the client-number information dialog. Setting Client loads bureau information for that
 * client, and SetClientIdCommand gives the client the next numeric client number and then asks the
 * dialog to close. The next number is found by reading every existing client number, taking the
 * last run of digits in each, and adding one to the largest.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl
{
    public class ClientNrInformationVM : IClientNrInformationVM, ICanRequestClose
    {
        private readonly IClientDataFacade dataFacade;
        private readonly ISetupConfigurator configurator;

        private Person client;

        public ClientNrInformationVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // CanSetClientId returns true, so the command is always enabled.
            this.SetClientIdCommand = configurator.CreateCommand(SetClientId, CanSetClientId);
            dataFacade = configurator.Resolve<IClientDataFacade>();
        }

        public BureauInformation BureauInformation { get; set; }
        public ICommand SetClientIdCommand { get; set; }

        public Person Client
        {
            get
            {
                return client;
            }
            set
            {
                client = value;
                // A separate disposable facade scoped to this one lookup and disposed right after;
                // the local name hides the dataFacade field.
                using (IRespiteDataFacade dataFacade = configurator.Resolve<IRespiteDataFacade>())
                {
                    BureauInformation = dataFacade.BureauInformationDataFacade.GetBureauInformation(this.Client);
                }
            }
        }

        #region methods
        private bool CanSetClientId()
        {
            return true;
        }

        private void SetClientId()
        {
            // Null or empty numbers and numbers without digits are skipped; e.g. "K-7", "12" and
            // "ABC" give 7 and 12, so the client gets "13".
            var clientsNumbers = dataFacade.GetClientsNumbers().ToList();
            var numbersAsLong = new System.Collections.Generic.List<long?>();

            foreach(var elem in clientsNumbers)
            {
                if(string.IsNullOrEmpty(elem) == false)
                {
                    var numbers = this.ExtractNumbers(elem);
                    if (numbers.HasValue)
                    {
                        numbersAsLong.Add(numbers);
                    }
                }
            }

            // Starts from zero if no existing number holds any digits.
            var maxNr = numbersAsLong.OrderByDescending(x => x).FirstOrDefault() ?? 0;

            ++maxNr;
            this.Client.ClientNumber = maxNr.ToString();
            // Raises CloseRequest so the hosting dialog closes after the number is written.
            this.CloseRequest(new object(), new EventArgs());
        }

        /// <summary>
        /// Splits on every non-digit, so "A12-345" yields "", "12", "345"; empty pieces are ignored
        /// and the last run, 345, is returned. Digit runs too long for a long fail TryParse and are
        /// dropped; null or digit-free input gives null.
        /// </summary>
        private long? ExtractNumbers(string expr)
        {
            if (expr == null)
            {
                return null;
            }

            string[] items = Regex.Split(expr, @"[^\d]");

            System.Collections.Generic.List<long> values = new System.Collections.Generic.List<long>();

            for (int i = 0; i < items.Count(); i++)
            {
                if (!string.IsNullOrEmpty(items[i]))
                {
                    long itemConvertedToInt;
                    bool isConvertable = long.TryParse(items[i], out itemConvertedToInt);
                    
                    if (isConvertable)
                    {
                        values.Add(itemConvertedToInt);
                    }
                }
            }

            if (values.Any())
            {
                return values.Last();
            }
            return null;
        }
        #endregion

        public event EventHandler CloseRequest;
        /// <summary>
        /// ICanRequestClose members; nothing in this class assigns them.
        /// </summary>
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
    }
}
