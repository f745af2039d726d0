/*
 * Lets the user set the instance file name through OpenScheduleVM.SetInstanceFileName.
 */
using ScheduleIntegrator.Models;
using ScheduleIntegrator.ViewModels;
using System;

namespace ScheduleIntegrator.Commands
{
    class SetInstanceFileNameCommand : BaseCommand
    {
        private OpenScheduleVM _openScheduleVM;

        public SetInstanceFileNameCommand(OpenScheduleVM vm)
        {
            _openScheduleVM = vm;
        }

        public override bool CanExecute(object parameter)
        {
            // Enabled only for SQLite or XER database types. A null DbType makes both comparisons
            // false, so the command stays disabled until a type is chosen.
            return _openScheduleVM.DbType?.Type == P6DBType.SQLite
                || _openScheduleVM.DbType?.Type == P6DBType.XER;
        }

        public override void Execute(object parameter)
        {
            _openScheduleVM.SetInstanceFileName();
        }
    }
}
