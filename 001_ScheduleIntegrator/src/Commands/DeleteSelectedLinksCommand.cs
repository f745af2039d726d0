/*
 * Removes links from the selected schedule items through MainWindowVM.DeleteSelectedLinks.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class DeleteSelectedLinksCommand : BaseCommand
    {
        private MainWindowVM _mainwindowVM;

        public DeleteSelectedLinksCommand(MainWindowVM vm)
        {
            _mainwindowVM = vm;
        }

        public override bool CanExecute(object parameter)
        {            
            // Enablement depends only on the schedule selection; a null collection gives null > 0,
            // which is false.
            return _mainwindowVM.ScheduleSelectedItems?.Count > 0;
        }

        public override void Execute(object parameter)
        {
            _mainwindowVM.DeleteSelectedLinks();
        }
    }
}
