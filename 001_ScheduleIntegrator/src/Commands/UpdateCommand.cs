/*
 * Passes the tree grid given as the command parameter to the main view model's Update. The command
 * is enabled only when update rows are selected and the schedule data source is a P6WebServices
 * instance rather than another source type.
 */
using ScheduleIntegrator.ViewModels;
using ScheduleIntegrator.Models;
using System.Windows;
using Syncfusion.UI.Xaml.TreeGrid;

namespace ScheduleIntegrator.Commands
{
    class UpdateCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public UpdateCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return _mainWindowVM.TreeGridUpdatesSelectedItems?.Count > 0 && _mainWindowVM.ScheduleDataSource is P6WebServices;
        }

        public override void Execute(object parameter)
        {
            SfTreeGrid trngrd = parameter as SfTreeGrid;
            _mainWindowVM.Update(trngrd);
        }
    }
}
