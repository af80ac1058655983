namespace Cyvevia.Bureau.Base.Enums
{
    #region NameOrderEnum

    /// <summary>
    /// NameOorder
    /// </summary>
    public enum NameOrderEnum
    {
        /// <summary>
        /// FirstNameLastName
        /// </summary>
        FirstNameLastName = 1,
        /// <summary>
        /// LastNameFirstName
        /// </summary>
        LastNameFirstName = 2
    }
    #endregion //NameOrderEnum

}
