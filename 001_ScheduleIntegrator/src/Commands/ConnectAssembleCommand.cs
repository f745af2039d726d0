/*
 * Starts the Assemble login through OpenAssembleVM.LoginToAssemble. The command is always enabled
 * and ignores its parameter.
 */
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator.Commands
{
    class ConnectAssembleCommand : BaseCommand
    {
        private OpenAssembleVM _openAssembleWM;

        public ConnectAssembleCommand(OpenAssembleVM vm)
        {
            _openAssembleWM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            _openAssembleWM.LoginToAssemble();
        }
    }
}
