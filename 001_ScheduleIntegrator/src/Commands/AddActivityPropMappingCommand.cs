/*
 * Connects a button to SchToRennotorMappingVM.AddActivityPropMapping. The command is always
 * enabled, ignores its parameter, and forwards each execution to the view model given at
 * construction.
 */
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator.Commands
{
    class AddActivityPropMappingCommand : BaseCommand
    {
        private SchToRennotorMappingVM _schToRennotorMappingVM;

        public AddActivityPropMappingCommand(SchToRennotorMappingVM vm)
        {
            _schToRennotorMappingVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            _schToRennotorMappingVM.AddActivityPropMapping();
        }
    }
}
