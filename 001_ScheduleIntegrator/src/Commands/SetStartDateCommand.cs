/*
 * Passes the Gantt control given as the command parameter to the main view model's SetStartDate.
 * The command is enabled only when ScheduleItems is non-null and holds at least one item.
 */
using System;
using System.Linq;
using ScheduleIntegrator.ViewModels;
using ScheduleIntegrator.Models;

namespace ScheduleIntegrator.Commands
{
    class SetStartDateCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public SetStartDateCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return _mainWindowVM.ScheduleItems?.Count() > 0;
        }

        public override void Execute(object parameter)
        {
            GanttControlEx gce = parameter as GanttControlEx;
            _mainWindowVM.SetStartDate(gce);
        }
    }
}
