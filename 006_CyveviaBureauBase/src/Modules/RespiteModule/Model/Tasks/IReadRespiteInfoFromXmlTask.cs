/*
 * Returns a bool and hands back start and end dates through out parameters.
 */
using System;

namespace Cyvevia.Bureau.Base.Modules.RespiteModule.Model.Tasks
{
    public interface IReadRespiteInfoFromXmlTask
    {
        bool Do(out DateTime startDate, out DateTime endDate);
    }
}
