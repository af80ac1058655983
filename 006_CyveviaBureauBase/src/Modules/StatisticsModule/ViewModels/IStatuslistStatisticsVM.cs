/*
 * Describes a statistics chart view model: data enters through SetDataSource, the selected column
 * is held as an id and two flags, and two delegate properties let other code plug in behaviour.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Modules.StatisticsModule.Model.Entities;
using DevExpress.Xpf.Charts;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.ViewModels
{
    public interface IStatuslistStatisticsVM
    {
        void SetDataSource(List<StatisticsObject> statisticsObjects);

        int SelectedColumnId { get; set; }

        bool SelectedColumnIsDone { get; set; }
        
        bool SelectedColumnIsCheckPoint { get; set; }

        Action ShowSelectedColumnInStatusList { get; set; }

        Func<MouseButtonEventArgs, ChartHitInfo> GetPositionOfMouseClick { get; set; }
    }
}
