/*
 * Removes one property-mapping row through SchToRennotorPropMapVM.DeleteMapping. The command
 * itself is always enabled.
 */
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator.Commands
{
    class DeleteMappingCommand : BaseCommand
    {
        private SchToRennotorPropMapVM _userControlMapSchToAsmblVM;

        public DeleteMappingCommand(SchToRennotorPropMapVM vm)
        {
            _userControlMapSchToAsmblVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // The parameter identifies which mapping control to delete; a parameter of any other
            // type reaches DeleteMapping as null.
            UserControlSchToRennotorPropMap userControlSchToAsmblPropMap = parameter as UserControlSchToRennotorPropMap;
            _userControlMapSchToAsmblVM.DeleteMapping(userControlSchToAsmblPropMap);
        }
    }
}
