/*
 * Shows the compare result for the selected update rows in the viewer through
 * MainWindowVM.ShowCompare.
 */
using System.Linq;
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;
using ScheduleIntegrator.Models;

namespace ScheduleIntegrator.Commands
{
    class ShowCompareCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public ShowCompareCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // The Count test handles a null selection before Any runs. At least one selected item
            // must be a CompareItemUpdate or CompareItemError; a selection holding neither keeps
            // the command disabled.
            return _mainWindowViewModel.TreeGridUpdatesSelectedItems?.Count > 0
                    && _mainWindowViewModel.TreeGridUpdatesSelectedItems.Any(o => o is CompareItemUpdate || o is CompareItemError);
        }

        public override void Execute(object parameter)
        {
            // Any parameter that is not a ViewerWindowsFormHost reaches ShowCompare as null.
            ViewerWindowsFormHost viewerWindowsFormHost = parameter as ViewerWindowsFormHost;
            _mainWindowViewModel.ShowCompare(viewerWindowsFormHost);
        }
    }
}
