/*
 * Hides the viewer objects that are already scheduled through MainWindowVM.HideScheduled, using
 * the viewer host given as the parameter.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class HideScheduledCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public HideScheduledCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // Needs at least one Grid entry and an idle view model; a null Grid gives null > 0,
            // which is false.
            return (_mainWindowViewModel.Grid?.Count > 0)
                    && (_mainWindowViewModel.IsBusy == false);
        }

        public override void Execute(object parameter)
        {
            // Any parameter that is not a ViewerWindowsFormHost reaches HideScheduled as null.
            ViewerWindowsFormHost viewerWindowsFormHost = parameter as ViewerWindowsFormHost;
            _mainWindowViewModel.HideScheduled(viewerWindowsFormHost);
        }
    }
}
