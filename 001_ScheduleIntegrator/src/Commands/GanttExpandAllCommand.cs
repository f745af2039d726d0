/*
 * Expands every node of the Gantt grid; the command is enabled once the schedule holds at least
 * one item.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;
using Syncfusion.Windows.Controls.Gantt;

namespace ScheduleIntegrator.Commands
{
    class GanttExpandAllCommand : BaseCommand
    {
        private MainWindowVM _mainwindowVM;

        public GanttExpandAllCommand(MainWindowVM vm)
        {
            _mainwindowVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return (_mainwindowVM.ScheduleItems?.Count > 0);
        }

        public override void Execute(object parameter)
        {
            // The parameter must be the GanttControlEx, since GanttGrid is dereferenced without a
            // null check.
            GanttControlEx ganttControlEx = parameter as GanttControlEx;

            // Collapses all nodes first and then expands them, so each execution runs both calls
            // in this order.
            ganttControlEx.GanttGrid.CollapseAllNodes();
            ganttControlEx.GanttGrid.ExpandAllNodes();
        }
    }
}
