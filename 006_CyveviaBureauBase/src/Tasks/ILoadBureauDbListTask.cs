/*
 * Returns a string-to-string dictionary from a parameterless Do.
 */
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface ILoadBureauDbListTask
    {
        Dictionary<string,string> Do();
    }
}
