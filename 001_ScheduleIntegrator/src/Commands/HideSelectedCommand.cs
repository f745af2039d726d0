/*
 * Hides the current viewer selection through MainWindowVM.HideSelected, using the viewer host
 * given as the parameter.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class HideSelectedCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public HideSelectedCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // Requires at least one selected viewer id and an idle view model; a null
            // ViewerSelectedIds makes the count test false.
            return (_mainWindowViewModel.ViewerSelectedIds?.Count > 0
                    && (_mainWindowViewModel.IsBusy == false));
        }

        public override void Execute(object parameter)
        {
            // Any parameter that is not a ViewerWindowsFormHost reaches HideSelected as null.
            ViewerWindowsFormHost viewerWindowsFormHost = parameter as ViewerWindowsFormHost;
            _mainWindowViewModel.HideSelected(viewerWindowsFormHost);
        }
    }
}
