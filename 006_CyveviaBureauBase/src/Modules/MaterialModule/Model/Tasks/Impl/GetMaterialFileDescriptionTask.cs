using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks.Impl
{    
    /// <summary>
    /// Task for getting a MaterialFiles Operation, EndMonth and Type description
    /// </summary>
    public class GetMaterialFileDescriptionTask : IGetMaterialFileDescriptionTask
    {
        private readonly ISetupConfigurator configurator;

        /// <summary>
        /// The list is static and filled only while it is null, so material types added later in
        /// the session are not seen until it is reset to null.
        /// </summary>
        public GetMaterialFileDescriptionTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            // Cache all material types the first time this object is created and
            // reuse over the entire session
            if (CachedMaterialTypes == null)
            {
                CachedMaterialTypes = new List<MaterialTypeObject>();
                using (var dbContext = configurator.Resolve<IBureauDbContext>())
                {
                    var materialTypes = dbContext.MaterialTypes.ToList();
                    foreach (var materialType in materialTypes)
                    {
                        CachedMaterialTypes.Add(new MaterialTypeObject {Id = materialType.Id, Name = materialType.Name});
                    }
                }
            }
        }
        public static List<MaterialTypeObject> CachedMaterialTypes { get; set; }

        /// <summary>
        /// create a material file description for example "Operation Name EOM EndMonth FF EndFF Materials" or 
        /// end month as year "Operation Name EOM 2009 FF EndFF Materials" and the express "Operation Name"
        /// </summary>
        /// <param name="clientOperation">Material file operation</param>
        /// <param name="clientOperationEndMonth">selected <value>ClientOperationEndMonth</value></param>
        /// <param name="clientFiscalYear">from <value>ClientFiscalYear</value></param>
        /// <param name="type">selected <value>MaterialType</value> from the table</param>
        /// <returns id="result">The description for the material file</returns>
        public string Do(ClientOperation clientOperation, ClientOperationEndMonth clientOperationEndMonth, ClientFiscalYear clientFiscalYear, int? type)                         
        {
            string operationName = clientOperation != null ? clientOperation.Name + " " : "";
            // The type id must occur exactly once in the cache, otherwise Single throws.
            string typeName = type.HasValue ? CachedMaterialTypes.Single(x => x.Id == type.Value).Name : "";
            
            string year = "";

            if (clientFiscalYear != null && clientFiscalYear.Period != null)
            {
                // The year is the last piece at index 3 to 5 longer than three characters. For
                // example "2009-01-01-2009-12-31" splits into six pieces, and only index 3,
                // "2009", qualifies. Fewer than four pieces give no year.
                var endYearText = clientFiscalYear.Period.Split('-');
                if (endYearText != null && endYearText.Count() >= 4)
                {
                    for (int i = 3; i < 6 && i < endYearText.Length; i++)
                    {
                        if (endYearText[i].Length > 3)
                            year = endYearText[i];

                    }
                }

            }

            string endMonthChar = string.Empty;
            if (clientOperationEndMonth != null)
            {
                // Only a real end month adds text; the null-Id full-year entry adds nothing.
                if (clientOperationEndMonth.Id.HasValue)
                {
                    endMonthChar = " (" + clientOperationEndMonth.Name + ")";
                }
            }
            
            string forYear = year != null && !string.IsNullOrEmpty(year) ? string.Format(" {0} {1}", ResourcesBureauBase.For, year.Trim()) : "";
            // Empty when there is neither operation nor type. Otherwise, for example, operation
            // "Audit", type "Receipts", year "2009" and end month "Jun" give "Audit Receipts <For>
            // 2009 (Jun)".
            return !string.IsNullOrEmpty(operationName) || !string.IsNullOrEmpty(typeName) ? operationName + typeName + forYear + endMonthChar : "";
        }
    }
    
}
