/*
 * Contract producing a material file description string from a client operation, end month, fiscal
 * year and optional type.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;


namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks
{
    public interface IGetMaterialFileDescriptionTask
    {
        string Do(ClientOperation clientOperation, ClientOperationEndMonth clientOperationEndMonth, ClientFiscalYear clientFiscalYear, int? type);
    }
}
