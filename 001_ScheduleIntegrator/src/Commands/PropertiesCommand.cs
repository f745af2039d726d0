/*
 * Asks the main view model to show properties for the viewer selection. The command is enabled
 * only when exactly one viewer ID is selected, and a null selection list also disables it.
 */
using ScheduleIntegrator.ViewModels;
using WpfControlLibrary;
using Assemble.Public.Data;

namespace ScheduleIntegrator.Commands
{
    class PropertiesCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public PropertiesCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return _mainWindowViewModel.ViewerSelectedIds?.Count == 1;
        }

        public override void Execute(object parameter)
        {
            _mainWindowViewModel.ShowProperties();
        }
    }
}
