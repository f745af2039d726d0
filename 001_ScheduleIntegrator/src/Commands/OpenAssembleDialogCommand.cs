/*
 * Runs the Assemble connection dialog from the main window and, unless it is cancelled, copies the
 * chosen server, user, project and view into the shared settings before opening that view. The
 * dialog's view model is given the main window's Assemble model and settings, shown modally, and
 * then read back. A Cancel result leaves the settings unchanged. The command is unavailable while
 * the main window is busy.
 */
using Assemble.Desktop.Common.Models;
using Assemble.Desktop.Login.Models;

using ScheduleIntegrator.ViewModels;
using ScheduleIntegrator.Models;
using System.Windows;
using System.Windows.Forms;

namespace ScheduleIntegrator.Commands
{
    class OpenAssembleDialogCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public OpenAssembleDialogCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return !_mainWindowViewModel.IsBusy;
        }

        public override void Execute(object parameter)
        {
            OpenAssembleWindow win = new OpenAssembleWindow();
            OpenAssembleVM vm = win.DataContext as OpenAssembleVM;
            vm.Assemble = _mainWindowViewModel.AssembleM;
            vm.SchIntSettings = _mainWindowViewModel.SchIntSettings;

            win.Owner = parameter as Window;
            win.ShowDialog();
            if (vm.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            LoginParams loginParams = new LoginParams
            {
                URI = vm.URL,
                UserName = vm.EmailAddress
            };
            LoginParamsCache.AddEntry(loginParams);

            _mainWindowViewModel.SchIntSettings.AssembleLoginParams = loginParams;
            _mainWindowViewModel.SchIntSettings.AssembleProjectId = vm.AssembleProject.Id;
            _mainWindowViewModel.SchIntSettings.AssembleProjectName = vm.AssembleProject.ProjectName;
            _mainWindowViewModel.SchIntSettings.AssembleViewId = vm.AssembleView.Id;
            _mainWindowViewModel.SchIntSettings.AssembleViewName = vm.AssembleView.Name;

            // Every setting is written before RefreshWindowTitle and OpenAssemble run, so both
            // work from the new selection.
            _mainWindowViewModel.RefreshWindowTitle();
            _mainWindowViewModel.OpenAssemble(vm.AssembleView);
        }
    }
}
