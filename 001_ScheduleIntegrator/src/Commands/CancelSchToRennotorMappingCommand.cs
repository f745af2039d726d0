/*
 * Dismisses the schedule-to-Rennotor mapping window as cancelled: it stores DialogResult.Cancel on
 * the view model and then closes the window given as the command parameter.
 */
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator.Commands
{
    class CancelSchToRennotorMappingCommand : BaseCommand
    {
        private SchToRennotorMappingVM _schToRennotorMappingVM;

        public CancelSchToRennotorMappingCommand(SchToRennotorMappingVM vm)
        {
            _schToRennotorMappingVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // The parameter must be the SchToRennotorMappingWindow itself, or Close throws on null.
            SchToRennotorMappingWindow schToRennotorMappingWindow = parameter as SchToRennotorMappingWindow;
            // Stored before the window closes, so code that checks DialogResult after Close
            // returns sees Cancel rather than whatever value was there before.
            _schToRennotorMappingVM.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            schToRennotorMappingWindow.Close();
        }
    }
}
