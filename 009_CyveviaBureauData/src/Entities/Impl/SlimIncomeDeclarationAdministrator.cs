namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// The administrator who signs a client's income declaration for a tax year.
    /// </summary>
    public class SlimIncomeDeclarationAdministrator
    {
        public int ClientId { get; set; }

        public int AdminstratorId { get; set; }

        public string SignatureAdministratorFullName { get; set; }
    }
}
