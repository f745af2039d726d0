/*
 * Publishes through the main view model once a viewer selection, schedule items and mappings all
 * exist, the main window is not busy, and the Assemble model confirms that the user may publish.
 */
using System;
using System.Threading.Tasks;
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator.Commands
{
    class PublishCommand : BaseCommand
    {
        private MainWindowVM _mainWindowVM;

        public PublishCommand(MainWindowVM mwvm)
        {
            _mainWindowVM = mwvm;
        }

        public override bool CanExecute(object parameter)
        {
            // Because && short-circuits, the authorization call runs only after every cheaper
            // condition holds, and its result is waited for synchronously.
            bool canPublish = (_mainWindowVM.ViewerSelectedIds?.Count > 0
                && _mainWindowVM.ScheduleItems?.Count > 0
                && _mainWindowVM.SchIntSettings.SchToAssblMappings?.Count > 0
                && _mainWindowVM.IsBusy == false
                && Task.Run(async () => await _mainWindowVM.AssembleM.IsUserAuthorizedToPublish()).Result);
            return canPublish;
        }

        public override void Execute(object parameter)
        {
            _mainWindowVM.Publish();
        }
    }
}
