/*
 * The command is enabled only when the main view model has a non-empty Grid and non-empty
 * ScheduleItems; a null for either collection keeps it disabled.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Syncfusion.UI.Xaml.TreeGrid;

namespace ScheduleIntegrator.Commands
{
    class ReviewCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public ReviewCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return _mainWindowViewModel.Grid?.Count > 0 && _mainWindowViewModel.ScheduleItems?.Count > 0;
        }

        public override void Execute(object parameter)
        {
        }
    }
}
