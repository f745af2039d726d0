/*
 * Connects a button to SchToRennotorMappingVM.AddActivityCodeMapping. The command is always
 * enabled, ignores its parameter, and forwards each execution to the view model given at
 * construction.
 */
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator.Commands
{
    class AddActivityCodeMappingCommand : BaseCommand
    {
        private SchToRennotorMappingVM _schToRennotorMappingVM;

        public AddActivityCodeMappingCommand(SchToRennotorMappingVM vm)
        {
            _schToRennotorMappingVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            _schToRennotorMappingVM.AddActivityCodeMapping();
        }
    }
}
