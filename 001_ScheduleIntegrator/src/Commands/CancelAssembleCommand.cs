/*
 * Cancels the Assemble login dialog: it records DialogResult.Cancel on OpenAssembleVM, then closes
 * the window passed as the command parameter.
 */
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator.Commands
{
    class CancelAssembleCommand : BaseCommand
    {
        private OpenAssembleVM _openAssembleVM;

        public CancelAssembleCommand(OpenAssembleVM vm)
        {
            _openAssembleVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // The parameter must be the OpenAssembleWindow itself, since Close is called on the
            // cast result.
            OpenAssembleWindow openAssembleWindow = parameter as OpenAssembleWindow;
            // Set before Close so that anything reading DialogResult once the window has shut sees
            // Cancel.
            _openAssembleVM.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            openAssembleWindow.Close();
        }
    }
}
