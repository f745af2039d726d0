/*
 * Asks the main view model to select by properties. The command is enabled only when some selected
 * instance-properties item is exactly of type PropertyRow, so derived types are not counted.
 */
using System.Linq;
using ScheduleIntegrator.ViewModels;
using WpfControlLibrary;

namespace ScheduleIntegrator.Commands
{
    class SelectByPropertyCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public SelectByPropertyCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return _mainWindowViewModel.InstancePropertiesSelectedItems.Any(o => o.GetType() == typeof(PropertyRow));
        }

        public override void Execute(object parameter)
        {
            _mainWindowViewModel.SelectByProperties();
        }
    }
}
