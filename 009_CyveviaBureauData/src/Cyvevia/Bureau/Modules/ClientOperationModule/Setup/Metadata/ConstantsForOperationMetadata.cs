namespace Cyvevia.Bureau.Modules.ClientOperationModule.Setup.Metadata
{
    //[{Name}] "Module name prefix"
    //[{AuthOperationAdministration}] "Operation code"
    public static class ConstantsForOperationMetadata
    {
        /// <summary>
        /// Values are member names of ConstantsForOperation, not their runtime values.
        /// </summary>
        public const string Name = "Name";
        public const string AuthOperationAdministration = "AuthOperationAdministration";
    }
}
