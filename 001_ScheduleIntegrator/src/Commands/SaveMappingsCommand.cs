/*
 * Confirms the mapping dialog only after checking every mapping row in the window's layout. It
 * then sets the view model's result to OK and closes the window.
 */
using ScheduleIntegrator.ViewModels;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Forms;

namespace ScheduleIntegrator.Commands
{
    class SaveMappingsCommand : BaseCommand
    {
        private SchToRennotorMappingVM _schToRennotorMappingVM;

        public SaveMappingsCommand(SchToRennotorMappingVM vm)
        {
            _schToRennotorMappingVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            // The check walks the window layout directly: the root Grid's first child must be a
            // ScrollViewer whose content is the StackPanel holding the mapping rows.
            ScrollViewer scrollViewer = (((parameter as SchToRennotorMappingWindow).Content as Grid).Children[0] as ScrollViewer);
            StackPanel stackPanel = scrollViewer.Content as StackPanel;
            // An empty mapping list cannot be saved.
            if (stackPanel.Children.Count == 0)
            {
                return false;
            }

            // Each row's view model must have no validation errors and must have both a schedule
            // property and a Rennotor property chosen. The first row that fails disables saving.
            foreach (object stackPanelItem in stackPanel.Children)
            {
                SchToRennotorPropMapVM mvm = ((stackPanelItem as UserControlSchToRennotorPropMap).Content as Grid).DataContext as SchToRennotorPropMapVM;
                if (mvm.HasErrors)
                {
                    return false;
                }
                if (mvm.SchProp == null)
                {
                    return false;
                }
                if (mvm.RennotorProp == null)
                {
                    return false;
                }
            }

            return true;
        }

        public override void Execute(object parameter)
        {
            SchToRennotorMappingWindow win = parameter as SchToRennotorMappingWindow;
            _schToRennotorMappingVM.DialogResult = DialogResult.OK;
            win.Close();
        }
    }
}
