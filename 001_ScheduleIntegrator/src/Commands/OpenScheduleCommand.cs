/*
 * Confirms the schedule-selection dialog once a Primavera project is chosen: it sets the view
 * model's result to OK and closes the window passed as the command parameter.
 */
using ScheduleIntegrator.ViewModels;
using System.Windows;
using System.Windows.Forms;

namespace ScheduleIntegrator.Commands
{
    class OpenScheduleCommand : BaseCommand
    {
        private OpenScheduleVM _openScheduleVM;

        public OpenScheduleCommand(OpenScheduleVM vm)
        {
            _openScheduleVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return _openScheduleVM.PrimaveraProject != null;
        }

        public override void Execute(object parameter)
        {
            OpenScheduleWindow win = parameter as OpenScheduleWindow;
            _openScheduleVM.DialogResult = DialogResult.OK;
            win.Close();
        }
    }
}
