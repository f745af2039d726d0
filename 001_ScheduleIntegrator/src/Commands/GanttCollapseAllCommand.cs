/*
 * Collapses every node of the Gantt grid; the command is enabled once the schedule holds at least
 * one item.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class GanttCollapseAllCommand : BaseCommand
    {
        private MainWindowVM _mainwindowVM;

        public GanttCollapseAllCommand(MainWindowVM vm)
        {
            _mainwindowVM = vm;
        }

        public override bool CanExecute(object parameter)
        {            
            return (_mainwindowVM.ScheduleItems?.Count > 0);
        }

        public override void Execute(object parameter)
        {
            // The parameter must be the GanttControlEx, because its GanttGrid is used directly
            // without a null check.
            GanttControlEx ganttControlEx = parameter as GanttControlEx;
            ganttControlEx.GanttGrid.CollapseAllNodes();
        }
    }
}
