/*
 * Cancels the schedule-selection dialog by setting its view model's result to Cancel and closing
 * the window passed as the command parameter.
 */
using ScheduleIntegrator.ViewModels;
using System.Windows;
using System.Windows.Forms;

namespace ScheduleIntegrator.Commands
{
    class CancelScheduleCommand : BaseCommand
    {
        private OpenScheduleVM _openScheduleVM;

        public CancelScheduleCommand(OpenScheduleVM vm)
        {
            _openScheduleVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            OpenScheduleWindow win = parameter as OpenScheduleWindow;
            // The result is set before Close so that the opener, which reads it after ShowDialog
            // returns, sees Cancel.
            _openScheduleVM.DialogResult = DialogResult.Cancel;
            win.Close();
        }
    }
}
