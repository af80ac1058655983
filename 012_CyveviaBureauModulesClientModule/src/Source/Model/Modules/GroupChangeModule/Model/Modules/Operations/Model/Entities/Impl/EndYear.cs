using System;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl
{
    /// <summary>
    /// A fiscal end year to work on: its label and its first and last day.
    /// </summary>
    public class EndYear
    {
        public string DisplayText { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public override string ToString()
        {
            return DisplayText;
        }
    }
}
