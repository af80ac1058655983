/*
 * Bit flags, combinable with |: CreateNewFile | ConvertFromLastYear has the value 3, and None is
 * 0.
 */
using System;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    /// <summary>
    /// HasFlag(None) is true for any value, because None is 0; test for None with == instead.
    /// </summary>
    [Flags]
    public enum NjOperationCommandParameters
    {
        None                = 0,
        CreateNewFile       = 1,
        ConvertFromLastYear = 2
    }
}
