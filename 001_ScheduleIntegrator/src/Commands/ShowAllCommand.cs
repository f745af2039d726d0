/*
 * Asks the main view model to show all items in the viewer host passed as the command parameter.
 * The command is enabled only when Grid is non-empty and the main window is not busy, and a null
 * Grid counts as empty.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Syncfusion.UI.Xaml.TreeGrid;

namespace ScheduleIntegrator.Commands
{
    class ShowAllCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public ShowAllCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }
        
        public override bool CanExecute(object parameter)
        {
            return _mainWindowViewModel.Grid?.Count > 0 && !_mainWindowViewModel.IsBusy;
        }

        public override void Execute(object parameter)
        {
            ViewerWindowsFormHost viewer = parameter as ViewerWindowsFormHost;
            _mainWindowViewModel.ShowAll(viewer);
        }
    }
}
