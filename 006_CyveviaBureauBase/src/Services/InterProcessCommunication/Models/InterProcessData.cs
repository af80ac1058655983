/*
 * Payload shared between processes, holding the active administrator, that administrator's office
 * id and an analytics session id.
 */
using System;

namespace Cyvevia.Bureau.Base.Services.InterProcessCommunication.Models
{
    [Serializable]
    public class InterProcessData
    {
        public int ActiveAdministratorId { get; set; }
        public int ActiveAdministratorOfficeId { get; set; }
        public string AnalyticsSessionId { get; set; }
    }
}
