/*
 * Row type for the parent-company picker, filled by the view model with a client's Id, full name
 * with company fallback, and Ssn.
 */
namespace Cyvevia.Bureau.Base.Services.ParentCompany.Entities
{
    public class Company
    {
        public int Id { get; set; }
        public string Namn { get; set; }
        public string Orgnr { get; set; }
    }
}
