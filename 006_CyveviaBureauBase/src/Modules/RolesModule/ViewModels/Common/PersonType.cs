namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Common
{
    /// <summary>
    /// The types of persons
    /// </summary>
    public enum PersonType
    {
        /// <summary>
        /// None is the first member, so it is the value of a PersonType field or property that has
        /// not been set.
        /// </summary>
        None,
        Official,
        Client,
        Partner,
        Employee
    }
}
