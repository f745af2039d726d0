/*
 * Opens the schedule-to-Rennotor mapping editor over the main window and, unless it is cancelled,
 * stores the edited mappings back into the shared settings.
 */
using ScheduleIntegrator.ViewModels;
using ScheduleIntegrator.Models;
using System.Windows;
using System.Windows.Forms;

namespace ScheduleIntegrator.Commands
{
    class OpenSchToRennotorMappingDialogCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public OpenSchToRennotorMappingDialogCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // The command is disabled while the main window is busy. Otherwise Grid and
            // ScheduleItems must both be non-null and non-empty, because a null collection makes
            // the lifted comparison false.
            return _mainWindowVM.IsBusy == true ? false : _mainWindowVM.Grid?.Count > 0 && _mainWindowVM.ScheduleItems?.Count > 0;
        }

        public override void Execute(object parameter)
        {
            SchToRennotorMappingWindow schToRennotorMappingWindow = new SchToRennotorMappingWindow();
            SchToRennotorMappingVM schToRennotorMappingVM = schToRennotorMappingWindow.DataContext as SchToRennotorMappingVM;
            // The dialog starts from the settings' current mapping collection. Its result is
            // written back to SchToAssblMappings only when the dialog is not cancelled.
            schToRennotorMappingVM.SchToRennotorMappings = _mainWindowVM.SchIntSettings.SchToAssblMappings;

            schToRennotorMappingWindow.Owner = parameter as Window;
            schToRennotorMappingWindow.ShowDialog();

            if (schToRennotorMappingVM.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            _mainWindowVM.SchIntSettings.SchToAssblMappings = schToRennotorMappingVM.SchToRennotorMappings;
        }
    }
}
