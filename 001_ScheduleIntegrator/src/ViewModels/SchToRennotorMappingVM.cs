/*
 * Builds and reads back rows that map a schedule activity property or activity code type to a
 * Rennotor property. Each row is a UserControlSchToRennotorPropMap placed in a StackPanel supplied
 * through the write-only StackPanelMapping. That panel must be set before rows are added or the
 * mapping list is read or assigned. New rows take their choice lists from static dictionaries on
 * SchToRennotorMapping, and the setter also preselects saved properties and reports mappings that
 * no longer resolve. The getter turns each row's view model back into a SchToRennotorMapping, in
 * panel order.
 */
using Assemble.Public.Data.Projects;
using NLog;
using ScheduleIntegrator.Commands;
using ScheduleIntegrator.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ScheduleIntegrator.ViewModels
{
   /// <summary>
   /// ViewModel for the SchToRennotorMappingWindow
   /// </summary>
   class SchToRennotorMappingVM
   {
      private static Logger _logger = LogManager.GetCurrentClassLogger();

      /// <summary>
      /// Every row created here is given this same panel reference.
      /// </summary>
      private StackPanel _stackPanelMapping;


      #region Commands

      public ICommand AddActivityPropMappingCommand { get; private set; }
      public ICommand AddActivityCodeMappingCommand { get; private set; }

      public ICommand CancelSchToRennotorMappingCommand { get; private set; }

      public ICommand SaveMappingCommand { get; private set; }

      #endregion

      #region Constructor

      public SchToRennotorMappingVM()
      {
         // The commands call back into the internal methods of this instance.
         AddActivityPropMappingCommand = new AddActivityPropMappingCommand(this);
         AddActivityCodeMappingCommand = new AddActivityCodeMappingCommand(this);

         CancelSchToRennotorMappingCommand = new CancelSchToRennotorMappingCommand(this);
         SaveMappingCommand = new SaveMappingsCommand(this);
      }

      #endregion

      #region Command Methods

      /// <summary>
      /// Internal method to add a property to property maping to the UI.
      /// </summary>
      internal void AddActivityPropMapping()
      {
         UserControlSchToRennotorPropMap schAssPropMap = new UserControlSchToRennotorPropMap();

         schAssPropMap.ViewModel.StackPanelMapping = _stackPanelMapping;
         // The choice lists come from static dictionaries on SchToRennotorMapping, which must be
         // filled before rows are created.
         schAssPropMap.ViewModel.AssembleProperties = SchToRennotorMapping.RennotorPropIdToInstDict.Values.ToList();
         // Activity properties keep dictionary order, while activity code types below are sorted
         // by name.
         schAssPropMap.ViewModel.ScheduleProperties = SchToRennotorMapping.ScheduleActivityPropIdToInstDict.Values.ToList().Cast<ScheduleProp>();
         schAssPropMap.ViewModel.SchPropType = SchToRennotorMappingType.ActivityProp;

         _stackPanelMapping.Children.Add(schAssPropMap);
      }

      /// <summary>
      /// Internal method to add an activity code to property maping to the UI.
      /// </summary>
      internal void AddActivityCodeMapping()
      {
         UserControlSchToRennotorPropMap schAssPropMap = new UserControlSchToRennotorPropMap();

         schAssPropMap.ViewModel.StackPanelMapping = _stackPanelMapping;
         schAssPropMap.ViewModel.AssembleProperties = SchToRennotorMapping.RennotorPropIdToInstDict.Values.ToList();
         schAssPropMap.ViewModel.ScheduleProperties = SchToRennotorMapping.ScheduleActivityCodeTypeIdToInstDict.Values.ToList().OrderBy(p => p.Name).Cast<ScheduleProp>();
         schAssPropMap.ViewModel.SchPropType = SchToRennotorMappingType.ActivityCode;

         _stackPanelMapping.Children.Add(schAssPropMap);
      }

      #endregion

      #region Public properties

      /// <summary>
      /// Starts as Cancel and changes only if something assigns it.
      /// </summary>
      public System.Windows.Forms.DialogResult DialogResult { get; set; } = System.Windows.Forms.DialogResult.Cancel;

      public StackPanel StackPanelMapping
      {
         set { _stackPanelMapping = value; }
      }

      public List<SchToRennotorMapping> SchToRennotorMappings
      {
         get
         {
            List<SchToRennotorMapping> schToRennotorMappings = new List<SchToRennotorMapping>();

            // Every child must be a UserControlSchToRennotorPropMap whose Content is a Grid bound to
            // a SchToRennotorPropMapVM. Each row also needs both properties chosen, or reading Id
            // throws.
            foreach (object schToRennotorProp in _stackPanelMapping.Children)
            {
               SchToRennotorPropMapVM vm =
                  ((schToRennotorProp as UserControlSchToRennotorPropMap).Content as Grid).DataContext as SchToRennotorPropMapVM;

               // Only the two ids and the mapping type are copied; the output order follows the
               // panel's child order.
               schToRennotorMappings.Add(new SchToRennotorMapping(vm.SchProp.Id, vm.RennotorProp.Id, vm.SchPropType));
            }

            return schToRennotorMappings;
         }
         set
         {
            // A null list leaves the panel untouched; a non-null list appends rows without
            // removing existing ones.
            if (value == null)
               return;

            // Created only on the first broken mapping, so a null writer after the loop means
            // every mapping resolved.
            StringWriter sw = null;

            foreach (var schToRennotorMapping in value)
            {
               UserControlSchToRennotorPropMap schToRennotorPropMap = new UserControlSchToRennotorPropMap();

               schToRennotorPropMap.ViewModel.StackPanelMapping = _stackPanelMapping;

               // List of RennotorProperty objects used for the property mapping
               schToRennotorPropMap.ViewModel.AssembleProperties = SchToRennotorMapping.RennotorPropIdToInstDict.Values.ToList();

               // On both sides the choice list is assigned before its selected item.
               schToRennotorPropMap.ViewModel.RennotorProp = schToRennotorMapping.RennotorProperty;

               switch (schToRennotorMapping.SchPropType)
               {
                  case SchToRennotorMappingType.ActivityProp:

                     // List of ScheduleActivityProp objects used for the property mapping
                     schToRennotorPropMap.ViewModel.ScheduleProperties = 
                        SchToRennotorMapping.ScheduleActivityPropIdToInstDict.Values.ToList().Cast<ScheduleProp>();

                     break;

                  case SchToRennotorMappingType.ActivityCode:

                     // List of ScheduleActivityCodeType objects used for the property mapping
                     schToRennotorPropMap.ViewModel.ScheduleProperties =
                        SchToRennotorMapping.ScheduleActivityCodeTypeIdToInstDict.Values.ToList().OrderBy(p => p.Name).Cast<ScheduleProp>();

                     break;

                  default:

                     // An unknown type stops the loop, leaving the rows added so far in the panel.
                     throw new NotImplementedException("Schedule property type undefined.");
               }

               schToRennotorPropMap.ViewModel.SchProp = schToRennotorMapping.ScheduleProp;
               schToRennotorPropMap.ViewModel.SchPropType = schToRennotorMapping.SchPropType;

               // A mapping whose property no longer exists is still added as a row, with the
               // missing side unselected.
               if (schToRennotorMapping.ScheduleProp == null || schToRennotorMapping.RennotorProperty == null)
               {
                  if (sw == null)
                  {
                     sw = new StringWriter();
                  }

                  sw.WriteLine("Mapping of Assemble Property Id " + schToRennotorMapping.RennotorPropertyId +
                     " to Schedule Property Id " + schToRennotorMapping.SchedulePropertyId + 
                     " did not load correctly since one or both properties do not now exist");
               }

               _stackPanelMapping.Children.Add(schToRennotorPropMap);
            }

            // All broken mappings are reported together in one message, logged at Debug level and
            // shown to the user.
            if (sw != null)
            {
               _logger.Debug(sw.ToString());
               MessageBox.Show(sw.ToString(),
                  "Error occured", MessageBoxButton.OK, MessageBoxImage.Stop);
            }
         }
      }

      #endregion
   }
}
