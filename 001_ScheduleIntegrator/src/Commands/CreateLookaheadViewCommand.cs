/*
 * Builds a lookahead view in the 3D viewer through MainWindowVM.CreateLookaheadView.
 */
using System;
using System.Linq;
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class CreateLookaheadViewCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public CreateLookaheadViewCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // Uses the LINQ Count() extension, so each collection is first tested for null;
            // calling Count() on null would throw. Both the schedule and the Grid must hold at
            // least one entry.
            return ((_mainWindowVM.ScheduleItems) != null && (_mainWindowVM.ScheduleItems.Count() > 0))
                && ((_mainWindowVM.Grid) != null && (_mainWindowVM.Grid.Count() > 0));
        }

        public override void Execute(object parameter)
        {
            // Expects the viewer host as the parameter; any other type reaches the view model as
            // null.
            ViewerWindowsFormHost viewerWindowsFormHost = parameter as ViewerWindowsFormHost;
            _mainWindowVM.CreateLookaheadView(viewerWindowsFormHost);
        }
    }
}
