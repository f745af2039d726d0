/*
 * Confirms the Assemble selection dialog by setting its view model's result to OK and closing the
 * window passed as the command parameter.
 */
using ScheduleIntegrator.ViewModels;
using System.Windows;
using System.Windows.Forms;

namespace ScheduleIntegrator.Commands
{
    class OpenAssembleCommand : BaseCommand
    {
        private OpenAssembleVM _openAssembleVM;

        public OpenAssembleCommand(OpenAssembleVM vm)
        {
            _openAssembleVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            // The opener reads AssembleView after the dialog closes, so OK is offered only once a
            // view has been chosen.
            return _openAssembleVM.AssembleView != null;
        }

        public override void Execute(object parameter)
        {
            OpenAssembleWindow win = parameter as OpenAssembleWindow;
            _openAssembleVM.DialogResult = DialogResult.OK;
            win.Close();
        }
    }
}
