/*
 * Removes the schedule filter through MainWindowVM.ClearFilter.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class ClearFilterCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public ClearFilterCommand(MainWindowVM vm)
        {
            _mainWindowVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            // All three must hold: not busy, at least one schedule item, and filter mode active. A
            // null ScheduleItems gives null > 0, which is false, so the command is disabled.
            return _mainWindowVM.IsBusy == false
                && _mainWindowVM.ScheduleItems?.Count > 0
                && _mainWindowVM.InFilterScheduleMode;
        }

        public override void Execute(object parameter)
        {
            _mainWindowVM.ClearFilter();
        }
    }
}
