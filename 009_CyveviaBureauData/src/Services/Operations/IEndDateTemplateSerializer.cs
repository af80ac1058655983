using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations
{
    /// <summary>
    /// IEndDateTemplateSerializer
    /// </summary>
    public interface IEndDateTemplateSerializer
    {
        /// <summary>
        /// Deserialize
        /// </summary>
        EndDateTemplate Deserialize(string dataString);
        /// <summary>
        /// Serialize
        /// </summary>
        string Serialize(EndDateTemplate template);
        /// <summary>
        /// Validate and update stored serialized data
        /// </summary>
        /// <param name="serializedData"></param>
        /// <returns></returns>
        string ValidateAndUpdate(string serializedData);
    }
}
