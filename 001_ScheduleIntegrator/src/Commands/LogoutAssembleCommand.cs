/*
 * Logs the user out of Assemble through OpenAssembleVM and then clears the stored email address;
 * the command is always enabled.
 */
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator.Commands
{
    class LogoutAssembleCommand : BaseCommand
    {
        private OpenAssembleVM _openAssembleWM;

        public LogoutAssembleCommand(OpenAssembleVM vm)
        {
            _openAssembleWM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            _openAssembleWM.LogoutFromAssemble();
            // Cleared only after LogoutFromAssemble returns, so the email stays set during the
            // logout call.
            _openAssembleWM.EmailAddress = string.Empty;
        }
    }
}
