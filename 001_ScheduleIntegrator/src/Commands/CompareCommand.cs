/*
 * Runs MainWindowVM.Compare over the current viewer selection and schedule.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    internal class CompareCommand : BaseCommand
    {
        MainWindowVM _mainWindowVM;

        public CompareCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // Needs a viewer selection, loaded schedule items, at least one schedule-to-Assemble
            // mapping, and an idle view model. Any null collection makes its comparison false; for
            // example, zero mappings keeps Compare disabled.
            return (_mainWindowVM.ViewerSelectedIds?.Count > 0)
                    && (_mainWindowVM.ScheduleItems?.Count > 0)
                    && (_mainWindowVM.SchIntSettings.SchToAssblMappings?.Count > 0)
                    && (_mainWindowVM.IsBusy == false);
        }

        public override void Execute(object parameter)
        {
            _mainWindowVM.Compare();
        }
    }
}
