using System.Windows.Threading;
using System;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl
{
    /// <summary>
    /// Base implementation for SSN monitor agents.
    /// </summary>
    internal abstract class SsnMonitorAgentBase : ISsnMonitorAgent
    {
        private bool isValid;
        private string ssnLastTimeValid = "";
        private string ssnInitiatedAs = "";
        private string oldCvrpNr;

        /// <summary>
        /// Validates an SSN
        /// </summary>
        /// <param name="subject"></param>
        public abstract void Validate(Bureau.Data.Entities.Impl.Person subject);

        /// <summary>
        /// Validates the given ssn and formats it.
        /// </summary>
        /// <param name="ssn"></param>
        /// <param name="cvrpNr">..</param>
        /// <param name="formattedSsn"></param>
        /// <returns>true if the ssn just became valid or changed to another valid ssn, else false</returns>
        internal bool SsnJustGotValid(string ssn, string cvrpNr, out string formattedSsn)
        {
            // The previous validity is captured before isValid is overwritten below; the
            // first-time-valid check depends on it.
            var boolIsVaildOldState = isValid;

            // oldCvrpNr starts as null, so the first call with any non-null cvrpNr counts as an
            // identity change and returns true if the SSN is valid.
            bool identityChange = (oldCvrpNr != cvrpNr);

            isValid = SsnUtil.IsValidSsn(ssn, out formattedSsn);

            if (identityChange && isValid)
            {
                ssnLastTimeValid = formattedSsn;
                oldCvrpNr = cvrpNr;
                return true;

            }

			// Fires on the transition from invalid to valid, even when the formatted SSN equals
			// the last valid one.
			if ( isValid && !boolIsVaildOldState)
			{
			    ssnLastTimeValid = formattedSsn;
			    oldCvrpNr = cvrpNr;
				return true;
			}

            // A switch to a different valid SSN is reported, unless it is the SSN the agent was
            // preset with.
            if ( isValid && !ssnLastTimeValid.Equals(formattedSsn) && ssnInitiatedAs != formattedSsn)
            {
                ssnLastTimeValid = formattedSsn;
                oldCvrpNr = cvrpNr;
				return true;
            }

            // Returning to the preset SSN updates the remembered value silently, so switching away
            // from it again is reported.
            if (isValid && !ssnLastTimeValid.Equals(formattedSsn) && ssnInitiatedAs == formattedSsn)
            {
                ssnLastTimeValid = formattedSsn;
                oldCvrpNr = cvrpNr;
            }

            // cvrpNr is remembered on every path, so an identity change is reported at most once
            // and is not reported if the SSN was invalid at that moment.
            oldCvrpNr = cvrpNr;
			return false;
        }

        public string PresetLastTimeAsValid
        {
            set
            {
                // Marking the preset value as valid keeps the first valid input equal to it from
                // counting as newly valid.
                isValid = true;
                if( value == null )
                    value = "";
                ssnLastTimeValid = value;
                ssnInitiatedAs = value;
            }
        }

        protected void ResetSsnOnSubject(Bureau.Data.Entities.Impl.Person subject)
        {
            // For some odd reason this cannot be done right away. Event is fired before the view is bound and subject never recieves this updated value
            var timer = new DispatcherTimer();
            // 100 ms delay, one tick: the handler stops the timer after clearing the SSN.
            timer.Interval = new TimeSpan(0,0,0,0,100);
            timer.Tick += (s, e) =>
                          {
                              var instanceWillBeNullAndNoHarm = s as DispatcherTimer;
                              if (instanceWillBeNullAndNoHarm != null)
                              {
                                  subject.Ssn = "";
                                  instanceWillBeNullAndNoHarm.Stop();
                              }
                          };
            timer.Start();
        }
    }
}
