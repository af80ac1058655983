/*
 * Stepped work with a step count, caller-supplied Reset and MoveNext callbacks, and Execute.
 */
using System;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog
{
    public interface IProgressable
    {
        int NumberOfSteps { get; }

        Action<string, int> Reset { set; }

        Func<bool> MoveNext { set; }

        bool Execute();
    }
}
