/*
 * Sends pending task updates back through MainWindowVM.Commit.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;
using ScheduleIntegrator.Models;

namespace ScheduleIntegrator.Commands
{
    class CommitCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public CommitCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // Only a P6WebServices data source qualifies, and it needs at least one updated task.
            // A null UpdatedTasks gives null > 0, which is false and disables Commit.
            return _mainWindowVM.ScheduleDataSource is P6WebServices
                   && _mainWindowVM.UpdatedTasks?.Count > 0;
        }

        public override void Execute(object parameter)
        {
            _mainWindowVM.Commit();
        }
    }
}
