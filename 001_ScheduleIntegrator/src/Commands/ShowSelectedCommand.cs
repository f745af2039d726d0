/*
 * Asks the main view model to show the viewer selection in the viewer host passed as the command
 * parameter. The command is enabled only while at least one viewer ID is selected and the main
 * window is not busy.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Syncfusion.UI.Xaml.TreeGrid;

namespace ScheduleIntegrator.Commands
{
    class ShowSelectedCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public ShowSelectedCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return _mainWindowViewModel.ViewerSelectedIds?.Count > 0 && !_mainWindowViewModel.IsBusy;
        }

        public override void Execute(object parameter)
        {
            ViewerWindowsFormHost viewer = parameter as ViewerWindowsFormHost;
            _mainWindowViewModel.ShowSelected(viewer);
        }
    }
}
