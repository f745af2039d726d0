/*
 * Collapses every node of the Syncfusion tree grid passed as the parameter. The command is enabled
 * only when the Grid collection holds at least one entry.
 */
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;
using Syncfusion.UI.Xaml.TreeGrid;

namespace ScheduleIntegrator.Commands
{
    class TreeGridCollapseAllCommand : BaseCommand
    {
        private MainWindowVM _mainwindowVM;

        public TreeGridCollapseAllCommand(MainWindowVM vm)
        {
            _mainwindowVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return (_mainwindowVM.Grid?.Count > 0);
        }

        public override void Execute(object parameter)
        {
            // The parameter must be the SfTreeGrid itself; CollapseAllNodes is called on the cast
            // result without a null check.
            SfTreeGrid treeGrid = parameter as SfTreeGrid;
            treeGrid.CollapseAllNodes();
        }
    }
}
