/*
 * Runs the schedule-database connection dialog from the main window and, unless it is cancelled,
 * writes the database login parameters and the chosen project into the shared settings. It then
 * refreshes the title and opens the schedule. The dialog's view model shares the main window's
 * settings object, and the command is unavailable while the main window is busy.
 */
using System;

using ScheduleIntegrator.ViewModels;
using ScheduleIntegrator.Models;
using System.Windows;
using System.Windows.Forms;

namespace ScheduleIntegrator.Commands
{
    class OpenScheduleDialogCommand : BaseCommand
    {
        private MainWindowVM _mainWindowViewModel;

        public OpenScheduleDialogCommand(MainWindowVM mwvm)
        {
            _mainWindowViewModel = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            return !_mainWindowViewModel.IsBusy;
        }

        public override void Execute(object parameter)
        {
            OpenScheduleWindow win = new OpenScheduleWindow();
            OpenScheduleVM vm = win.DataContext as OpenScheduleVM;
            vm.SchIntSettings = _mainWindowViewModel.SchIntSettings;

            win.Owner = parameter as Window;
            win.ShowDialog();
            if (vm.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            DBLoginParams dBLoginParams = new DBLoginParams
            {
                DBType = vm.DbType.Type,
                Hostname = vm.Hostname,
                Port = vm.Port,
                Instance = vm.Instance,
                Username = vm.Username
            };
            // The password is taken from the dialog's SecurePassword and set through SetPassword
            // rather than in the object initializer.
            dBLoginParams.SetPassword(vm.SecurePassword);

            _mainWindowViewModel.SchIntSettings.DatabaseAliasName = vm.DatabaseAliasName;
            _mainWindowViewModel.SchIntSettings.DBLoginParams = dBLoginParams;
            _mainWindowViewModel.SchIntSettings.ScheduleProjectId = vm.PrimaveraProject.Id;
            _mainWindowViewModel.SchIntSettings.ScheduleProjectName = vm.PrimaveraProject.Name;

            // All settings are written before RefreshWindowTitle and OpenSchedule run, so both
            // work from the new connection and project.
            _mainWindowViewModel.RefreshWindowTitle();
            _mainWindowViewModel.OpenSchedule();
        }
    }
}
