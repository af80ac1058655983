/*
 * Plain data holders for an operation, its end month and a fiscal year. A null Id marks the
 * full-year end-month choice.
 */
namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities
{
    public class ClientOperation
    {
        public int? Id { get; set; }
        public string Name { get; set; }
    }

    public class ClientOperationEndMonth
    {
        public int? Id { get; set; }
        public string Name { get; set; }
    }

    public class ClientFiscalYear
    {
        public int? Id { get; set; }
        public string Period { get; set; }
    }
}
