namespace Cyvevia.Bureau.Base.Services.AkReg.Impl
{
    /// <summary>
    /// Generic interface for ssn query service to support typed query
    /// </summary>
    /// <typeparam name="T">Type can be queries to service like BVBasicInformation</typeparam>
    public interface ISsnServiceQueryBase<T>
    {
        /// <summary>
        /// Checks SSN.
        /// </summary>
        /// <param name="ssn">SSN/CVR Number.</param>
        /// <returns>Returns if valid SSN</returns>
        bool IsValidSsnForQuery(string ssn);

        /// <summary>
        /// Seek SSN with service query.
        /// </summary>
        /// <param name="ssn">SSN/CVR Number</param>
        /// <returns>Generic/Typed Response from Service</returns>
        T Seek(string ssn);
    }
}
