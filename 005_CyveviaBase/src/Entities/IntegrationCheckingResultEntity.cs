using Cyvevia.Base.Enums;

namespace Cyvevia.Base.Entities
{
    /// <summary>
    /// One entity touched by a change that linked systems must be told about: which kind, what
    /// happened to it, its external GUID and, where loaded, the entity itself.
    /// </summary>
    public class IntegrationCheckingResultEntity
    {
        public GuidEntity EntityType { get; set; }

        public IntegrationActionEnum ActionType { get; set; }

        public string Guid { get; set; }

        /// <summary>
        /// Null when only the GUID was recorded.
        /// </summary>
        public object Entity { get; set; }
    }
}
