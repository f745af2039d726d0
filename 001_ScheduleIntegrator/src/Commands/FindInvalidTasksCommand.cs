/*
 * Checks the selected viewer objects against the schedule through MainWindowVM.FindInvalidTasks,
 * passing along the viewer host.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class FindInvalidTasksCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public FindInvalidTasksCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // Requires a viewer selection, at least one schedule item, and an idle view model; a
            // null collection on either side makes its test false.
            return (_mainWindowVM.ViewerSelectedIds?.Count > 0)
                    && (_mainWindowVM.ScheduleItems?.Count > 0 && (_mainWindowVM.IsBusy == false));
        }

        public override void Execute(object parameter)
        {
            // Expects the viewer host as the parameter; any other type is passed on as null.
            ViewerWindowsFormHost viewerWindowsFormHost = parameter as ViewerWindowsFormHost;
            _mainWindowVM.FindInvalidTasks(viewerWindowsFormHost);
        }
    }
}
