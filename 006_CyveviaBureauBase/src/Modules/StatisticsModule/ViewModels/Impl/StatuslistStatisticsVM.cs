using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.StatisticsModule.Model.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using DevExpress.Xpf.Charts;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.ViewModels.Impl
{
    /// <summary>
    /// One stacked bar per status-list column: its open, closed and n/a client counts. Clicking the
    /// open or closed part of a bar selects that column and status and asks the owner to show it
    /// in the status list; the n/a part selects nothing.
    /// </summary>
    public class StatuslistStatisticsVM : IStatuslistStatisticsVM
    {
        private readonly ISetupConfigurator config;

        public StatuslistStatisticsVM(ISetupConfigurator config)
        {
            this.config = config;
            StatisticsObjects = new List<StatisticsObject>();
            OpenBarStacked = new List<BarPoint>();
            ClosedBarStacked = new List<BarPoint>();
            NaBarStacked = new List<BarPoint>();
            ShowResultInStatusList = config.CreateCommand<MouseButtonEventArgs>(ShowResultInStatusListExecute);
        }

        public List<StatisticsObject> StatisticsObjects { get; private set; }
        public List<BarPoint> OpenBarStacked { get; private set; }
        public List<BarPoint> ClosedBarStacked { get; private set; }
        public List<BarPoint> NaBarStacked { get; private set; }
        public ICommand ShowResultInStatusList { get; private set; }

        public Action ShowSelectedColumnInStatusList { get; set; }
        public Func<MouseButtonEventArgs, ChartHitInfo> GetPositionOfMouseClick { get; set; }
        public int SelectedColumnId { get; set; }
        public bool SelectedColumnIsDone { get; set; }
        public bool SelectedColumnIsCheckPoint { get; set; }

        public void SetDataSource(List<StatisticsObject> statisticsObjects)
        {
            StatisticsObjects = statisticsObjects;
            OpenBarStacked = statisticsObjects.Select(x => new BarPoint(x, false, x.ClientIdsOpen.Count)).ToList();
            ClosedBarStacked = statisticsObjects.Select(x => new BarPoint(x, true, x.ClientIdsClosed.Count)).ToList();
            NaBarStacked = statisticsObjects.Select(x => new BarPoint(x, null, x.ClientIdsNa.Count)).ToList();
        }

        private void ShowResultInStatusListExecute(MouseButtonEventArgs e)
        {
            var point = GetPositionOfMouseClick?.Invoke(e)?.Item as BarPoint;
            if (point?.IsDone == null)
            {
                return;
            }
            SelectedColumnId = point.Column.Id;
            SelectedColumnIsDone = point.IsDone.Value;
            SelectedColumnIsCheckPoint = point.Column.IsCheckPoint;
            ShowSelectedColumnInStatusList?.Invoke();
        }

        /// <summary>
        /// One part of a column's bar: the column, whether it counts the closed (true), open (false)
        /// or n/a (null) clients, and how many.
        /// </summary>
        public class BarPoint
        {
            public BarPoint(StatisticsObject column, bool? isDone, int count)
            {
                Column = column;
                IsDone = isDone;
                Count = count;
            }

            public StatisticsObject Column { get; private set; }
            public string ColumnName => Column.ColumnName;
            public bool? IsDone { get; private set; }
            public int Count { get; private set; }
        }
    }
}
