/*
 * Opens a Rennotor schedule-integration file through MainWindowVM.OpenRennotorSchIntFile. The
 * command is always enabled and ignores its parameter.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    internal class OpenRennotorSchIntFileCommand : BaseCommand
    {
        MainWindowVM _mainWindowVM;

        public OpenRennotorSchIntFileCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            _mainWindowVM.OpenRennotorSchIntFile();
        }
    }

}
