/*
 * Applies the Gantt name and date filters through MainWindowVM.FilterSchedule.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class FilterScheduleCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public FilterScheduleCommand(MainWindowVM vm)
        {
            _mainWindowVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            // Needs an idle view model, a non-empty schedule, and at least one criterion. For
            // example, a name filter of only spaces with both date boxes unchecked leaves the
            // command disabled.
            return _mainWindowVM.IsBusy == false
                && _mainWindowVM.ScheduleItems?.Count > 0
                && ((!string.IsNullOrWhiteSpace(_mainWindowVM.GanttTaskNameFilter))
                    || _mainWindowVM.GanttTaskStartDateFilterIsChecked
                    || _mainWindowVM.GanttTaskEndDateFilterIsChecked);
        }

        public override void Execute(object parameter)
        {            
            _mainWindowVM.FilterSchedule();
        }
    }
}
