/*
 * The command is enabled only when at least one selected instance-properties item is exactly of
 * type PropertyRow. Because the check compares with GetType, instances of derived types do not
 * count.
 */
using System.Linq;
using ScheduleIntegrator.ViewModels;
using WpfControlLibrary;

namespace ScheduleIntegrator.Commands
{
    class PinPropertiesCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public PinPropertiesCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return _mainWindowViewModel.InstancePropertiesSelectedItems.Any(o => o.GetType() == typeof(PropertyRow));
        }

        public override void Execute(object parameter)
        {
        }
    }
}
