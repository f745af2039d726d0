/*
 * Removes every link on the selected viewer objects through MainWindowVM.DeleteAllLinks.
 */
using System;
using System.Threading.Tasks;
using ScheduleIntegrator.ViewModels;
using Assemble.Desktop.ViewerControl;
using System.Windows;
using Assemble.Desktop.WpfControl.Models;

namespace ScheduleIntegrator.Commands
{
    class DeleteAllLinksCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public DeleteAllLinksCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // Needs a viewer selection and an idle view model first; because of short-circuiting,
            // the publish-authorization check runs only then, and it blocks on .Result until the
            // async call completes.
            return (_mainWindowVM.ViewerSelectedIds?.Count > 0)
                    && (_mainWindowVM.IsBusy == false)
                    && ((Task.Run(async () => await _mainWindowVM.AssembleM.IsUserAuthorizedToPublish()).Result));
        }

        public override void Execute(object parameter)
        {
            _mainWindowVM.DeleteAllLinks();
        }
    }
}
