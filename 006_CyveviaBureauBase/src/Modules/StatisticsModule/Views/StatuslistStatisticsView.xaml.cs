/*
 * Code-behind for the chart view that lets the view model hit-test mouse clicks on the chart
 * without touching the control itself.
 */
using DevExpress.Xpf.Charts;
using Cyvevia.Bureau.Base.Modules.StatisticsModule.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.Views
{
    public partial class StatuslistStatisticsView : UserControl
    {
        public StatuslistStatisticsView()
        {
            InitializeComponent();

            chartControl.Loaded += chartControl_Loaded;
        }

        private void chartControl_Loaded(object sender, RoutedEventArgs e)
        {
            // If the DataContext is missing or another type, no delegate is handed over and the
            // view model cannot resolve clicks.
            var viewModel = DataContext as IStatuslistStatisticsVM;
            if (viewModel != null)
            {
                // The view model calls this delegate with a mouse-button event to get chart hit
                // info.
                viewModel.GetPositionOfMouseClick = GetPositionOfMouseClick;
            }
        }

        private ChartHitInfo GetPositionOfMouseClick(MouseButtonEventArgs e)
        {
            // The position is taken relative to chartControl, so the hit test uses the chart's own
            // coordinates.
            return chartControl.CalcHitInfo(e.GetPosition(chartControl));
        }
    }
}
