/*
 * Stops an in-progress publish through MainWindowVM.Cancel.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class CancelCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public CancelCommand(MainWindowVM vm)
        {
            _mainWindowVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            // Enabled only while IsPublishing is true; WPF re-evaluates this on each requery, so
            // the button turns on and off as publishing starts and ends.
            return _mainWindowVM.IsPublishing;
        }

        public override void Execute(object parameter)
        {
            _mainWindowVM.Cancel();
        }
    }
}
