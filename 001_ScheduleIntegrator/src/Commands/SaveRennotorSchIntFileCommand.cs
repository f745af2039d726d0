/*
 * Saves the Rennotor SchInt file through the main view model. The command is available only when
 * Grid and ScheduleItems are both non-null and hold at least one item.
 */
using ScheduleIntegrator.ViewModels;
using ScheduleIntegrator.Models;
using System.Windows;

namespace ScheduleIntegrator.Commands
{
    class SaveRennotorSchIntFileCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public SaveRennotorSchIntFileCommand(MainWindowVM vm)
        {
            _mainWindowVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return _mainWindowVM.Grid?.Count > 0 && _mainWindowVM.ScheduleItems?.Count > 0;
        }

        public override void Execute(object parameter)
        {
            _mainWindowVM.SaveRennotorSchIntFile();
        }
    }
}
