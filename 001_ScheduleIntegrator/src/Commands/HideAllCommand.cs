/*
 * Hides all viewer objects through MainWindowVM.HideAll, passing along the viewer host.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class HideAllCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public HideAllCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // Depends on the Grid collection rather than on any selection: at least one entry and
            // an idle view model are needed, and a null Grid disables the command.
            return (_mainWindowViewModel.Grid?.Count > 0)
                    && (_mainWindowViewModel.IsBusy == false);
        }

        public override void Execute(object parameter)
        {
            // Any parameter that is not a ViewerWindowsFormHost reaches HideAll as null.
            ViewerWindowsFormHost viewerWindowsFormHost = parameter as ViewerWindowsFormHost;
            _mainWindowViewModel.HideAll(viewerWindowsFormHost);
        }
    }
}
