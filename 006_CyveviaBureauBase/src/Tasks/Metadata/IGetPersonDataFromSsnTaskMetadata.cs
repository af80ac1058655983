namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    /// <summary>
    /// Holds string constants naming Do and CanExecute, each value equal to its name.
    /// </summary>
    public static class IGetPersonDataFromSsnTaskMetadata
    {
        public const string Do = "Do";
        public const string CanExecute = "CanExecute";
    }
}
