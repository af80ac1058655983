/*
 * Declares one contract that turns a parent person type number and an OfficialType into a boolean,
 * named as a control visibility decision.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Entities;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    public interface IOfficialTypeDisplay
    {
        bool SetControlVisibility(int parentPersonType, OfficialType officialType);
    }
}
