/*
 * Links the selected viewer objects to the selected schedule items through
 * MainWindowVM.CreateLink.
 */
using System;
using System.Threading.Tasks;
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class CreateLinkCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public CreateLinkCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // The && operators short-circuit, so the authorization check runs only once both
            // selections exist and the view model is idle. Task.Run plus .Result blocks until the
            // async check returns, which turns it into the plain bool that CanExecute must return.
            return (_mainWindowVM.ViewerSelectedIds?.Count > 0)
                    && (_mainWindowVM.ScheduleSelectedItems?.Count > 0)
                    && (_mainWindowVM.IsBusy == false)
                    && ((Task.Run(async () => await _mainWindowVM.AssembleM.IsUserAuthorizedToPublish()).Result));
        }

        public override void Execute(object parameter)
        {
            _mainWindowVM.CreateLink();
        }
    }
    
}
