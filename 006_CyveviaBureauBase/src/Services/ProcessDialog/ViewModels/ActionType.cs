/*
 * Two levels of progress: Action is 0, SubAction is 1.
 */
using System;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels
{
    public enum ActionType
    {
        Action,
        SubAction
    }
}
