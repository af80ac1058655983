namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.Model
{
    /// <summary>
    /// Yearly field orders start at 1001, well above the ordinary minimum of 1.
    /// </summary>
    public static class CustomFieldGeneralConst
    {
        /// <summary>
        /// Mindstestandardværdi for brugerdefinerede felter.
        /// </summary>
        public const int CustomFieldOrderMin = 1;
        /// <summary>
        /// Mindste standardværdi for brugerdefineret/årlig felter.
        /// </summary>
        public const int CustomFieldOrderYearlyMin = 1001;
    }
}
