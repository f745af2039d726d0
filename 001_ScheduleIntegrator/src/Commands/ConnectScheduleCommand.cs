/*
 * Lets the schedule dialog connect to Primavera: the command is enabled only while the view
 * model's OkToConnect returns true, and running it asks the view model to load the project list.
 */
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator.Commands
{
    class ConnectScheduleCommand : BaseCommand
    {
        private OpenScheduleVM _openScheduleVM;

        public ConnectScheduleCommand(OpenScheduleVM vm)
        {
            _openScheduleVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return _openScheduleVM.OkToConnect();
        }

        public override void Execute(object parameter)
        {
            _openScheduleVM.LoadPrimaveraProjects();
        }
    }
}
