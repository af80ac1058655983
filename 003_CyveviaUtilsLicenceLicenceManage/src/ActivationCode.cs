/*
 * Holds an activation code as a customer number, a six-character product number and a device id,
 * joined as customer + "Q" + product + device. Parsing splits a string into these parts, and
 * setting any part through its property rebuilds the joined string, so the text and the parts stay
 * in step.
 */
namespace Cyvevia.Utils.Licence.LicenceManagerUtils
{
    using System;

    public class ActivationCode
    {

        /// <summary>
        /// Builds a code for this machine: the device id is computed from local hardware, and a
        /// null customer number is refused with NullReferenceException.
        /// </summary>
        public ActivationCode(CustomerNumber customerNumber, string productNumber)
        {
            if (customerNumber == null)
            {
                throw new NullReferenceException();
            }

            // Each property setter reassembles the code, so the string is complete once the last
            // part is in place.
            this.CustomerNumber = customerNumber;
            this.ProductNumber = productNumber;
            this.DeviceId = new DeviceId();
            AssembleCode();
        }

        public ActivationCode(string code)
        {
            this.code = code;
            ParseCode(code);
        }

        private string code = string.Empty;
        private CustomerNumber customerNumber = new CustomerNumber();
        private string productNumber = string.Empty;
        private DeviceId deviceId = new DeviceId(string.Empty);

        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                // Only parses: ParseCode stores the raw value, and for a long enough input the
                // property setters it calls then replace it with the reassembled text.
                ParseCode(value);
            }
        }

        public CustomerNumber CustomerNumber
        {
            get
            {
                return this.customerNumber;
            }
            set
            {
                this.customerNumber = value;
                AssembleCode();
            }
        }

        public string ProductNumber
        {
            get
            {
                return this.productNumber;
            }
            set
            {
                this.productNumber = value;
               AssembleCode();
            }
        }

        public DeviceId DeviceId
        {
            get
            {
                return this.deviceId;
            }
            set
            {
                this.deviceId = value;
               AssembleCode();
            }
        }




        public static ActivationCode Parse(string code)
        {
            var returnVal = new ActivationCode(code);

            return returnVal;
        }


        public override string ToString()
        {
            return Code;
        }

        /// <summary>
        /// Splits at the first "Q", which must be at index 7 or 10 to fit a 7- or 10-digit customer
        /// number. Example: "1234567QABC1231A2B3C4D" gives customer "1234567", product "ABC123" and
        /// device "1A2B3C4D".
        /// </summary>
        private void ParseCode(string parsingTarget)
        {
            this.code = parsingTarget;

            if (parsingTarget.Length > 15)
            {
                int dividerPos = parsingTarget.IndexOf('Q');

                if (dividerPos == 7 || dividerPos == 10)
                {
                    this.CustomerNumber = new CustomerNumber(parsingTarget.Substring(0, dividerPos));

                    parsingTarget = parsingTarget.Substring(dividerPos + 1);

                    this.ProductNumber = parsingTarget.Substring(0, 6);

                    parsingTarget = parsingTarget.Substring(6);

                    this.DeviceId = new DeviceId(parsingTarget);
                }
                else
                {
                    throw new Exception("No divider in licensemanager activation code");
                }
            }
            else
            {
                // Inputs of 15 characters or fewer clear every part through the fields, so no
                // reassembly runs and Code keeps the given text.
                this.customerNumber = new CustomerNumber();
                this.deviceId = new DeviceId(string.Empty);
                this.productNumber = string.Empty;
            }
        }

        /// <summary>
        /// A null product number joins as empty text, while a null customer number or device id
        /// throws instead.
        /// </summary>
        private void AssembleCode()
        {
            if (this.customerNumber == null || this.deviceId == null)
            {
                throw new NullReferenceException();
            }

            this.code = this.CustomerNumber.Value + "Q" + this.ProductNumber + this.DeviceId.Value;
        }
    }

}
