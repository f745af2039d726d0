/*
 * Holds one row of a mapping from a schedule property (an activity property or an activity code
 * type) to an Assemble property, and flags duplicate choices across rows. Rows find each other
 * through the shared StackPanelMapping, where each child control's Grid DataContext is a sibling
 * view model. Setting SchProp or RennotorProp checks the new value's Id against every sibling,
 * records at most one "already mapped" error per property, then re-checks siblings already flagged
 * for that property. StackPanelMapping must be assigned before either property is set, because
 * both setters walk its children.
 */
using ScheduleIntegrator.Commands;
using ScheduleIntegrator.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;

namespace ScheduleIntegrator.ViewModels
{
	public class SchToRennotorPropMapVM : INotifyPropertyChanged, INotifyDataErrorInfo
	{
		private SchToRennotorMappingType _schPropType;
		private IEnumerable<ScheduleProp> _scheduleProperties;
		private IEnumerable<Assemble.Public.Data.Projects.Property> _assembleProperties;
		private ScheduleProp _schProp;
		private Assemble.Public.Data.Projects.Property _rennotorProp;
		private Dictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Only the two mapping types have labels; any other value throws after the field is
		/// already stored. The label change raises PropertyChanged through SchPropTypeDescr.
		/// </summary>
		internal SchToRennotorMappingType SchPropType
		{
			get { return _schPropType; }
			set
			{
				_schPropType = value;
				switch (_schPropType)
				{
					case SchToRennotorMappingType.ActivityProp:
						SchPropTypeDescr = "Actvty. Prop.:";
						break;
					case SchToRennotorMappingType.ActivityCode:
						SchPropTypeDescr = "Actvty Code Type:";
						break;
					default:
						throw new NotImplementedException("Unexpected Value for SchToRennotorPropMapVM.SchToRennotorMappingType");
				}
			}
		}

		public StackPanel StackPanelMapping { get; set; } // Needed for IEnumerable<(Schedule/Assemble) Prop> with ValidateSchProp & ValidateRennotorProp

		/// <summary>
		/// Duplicate checks walk StackPanelMapping.Children, so the removed control's view model
		/// takes no part in later checks.
		/// </summary>
		internal void DeleteMapping(UserControlSchToRennotorPropMap uc)
		{
			StackPanelMapping.Children.Remove(uc);
		}
		/// <summary>
		/// Shown until SchPropType is first assigned.
		/// </summary>
		private string _schPropTypeDescr = "Act. Prop.";

		public string SchPropTypeDescr
		{
			get { return _schPropTypeDescr; }
			set
			{
				_schPropTypeDescr = value;
				PropertyChanged?.Invoke((object) this, new PropertyChangedEventArgs("SchPropTypeDescr"));
			}
		}

		public IEnumerable<ScheduleProp> ScheduleProperties
		{
			get { return _scheduleProperties; }
			set
			{
				_scheduleProperties = value;
				PropertyChanged?.Invoke((object) this, new PropertyChangedEventArgs(nameof(ScheduleProperties)));
			}
		}

		public IEnumerable<Assemble.Public.Data.Projects.Property> AssembleProperties
		{
			get { return _assembleProperties; }
			set
			{
				_assembleProperties = value;
				PropertyChanged?.Invoke((object) this, new PropertyChangedEventArgs(nameof(AssembleProperties)));
			}
		}

		public SchToRennotorPropMapVM() : base()
		{
			DeleteMappingCommand = new DeleteMappingCommand(this);
		}

		public ICommand DeleteMappingCommand { get; private set; }

		public ScheduleProp SchProp
		{
			get { return _schProp; }
			set
			{
				// Reference comparison, so reassigning the same object skips validation and
				// notification. Validation runs before the field changes, so the error state
				// already matches the new value when PropertyChanged fires.
				if (_schProp != value)
				{
					ValidateSchProp(value);
					_schProp = value;
					// A row flagged as a duplicate of this one is checked again against the new value.
					foreach (UserControlSchToRennotorPropMap uc in StackPanelMapping.Children)
						if ((uc.Content as Grid).DataContext is SchToRennotorPropMapVM vm && vm != this && vm.GetErrors(nameof(SchProp)) != null)
							vm.ValidateSchProp(vm.SchProp);
					PropertyChanged?.Invoke((object) this, new PropertyChangedEventArgs(nameof(SchProp)));
				}
			}
		}

		public Assemble.Public.Data.Projects.Property RennotorProp
		{
			get { return _rennotorProp; }
			set
			{
				if (_rennotorProp != value)
				{
					ValidateRennotorProp(value);
					_rennotorProp = value;
					// Example: rows A and B both choose Id 5, so B holds an error. A then picks Id
					// 7: A validates clean, B is still flagged and is re-checked, finds no other
					// row with 5, and its error is removed.
					foreach (UserControlSchToRennotorPropMap uc in StackPanelMapping.Children)
						if ((uc.Content as Grid).DataContext is SchToRennotorPropMapVM vm && vm != this && vm.GetErrors(nameof(RennotorProp)) != null)
							vm.ValidateRennotorProp(vm.RennotorProp);
					PropertyChanged?.Invoke((object) this, new PropertyChangedEventArgs(nameof(RennotorProp)));
				}
			}
		}

		/// <summary>
		/// Compares Ids against every other row in StackPanelMapping. The first match records the
		/// error; otherwise any earlier error is cleared. Each child must be a
		/// UserControlSchToRennotorPropMap whose Grid content has a SchToRennotorPropMapVM as
		/// DataContext.
		/// </summary>
		private void ValidateRennotorProp(Assemble.Public.Data.Projects.Property value)
		{
			foreach (UserControlSchToRennotorPropMap uc in StackPanelMapping.Children)
			{
				object o = (uc.Content as Grid).DataContext;
				if (o != this)
				{
					// A null value never matches, so clearing a selection always clears the error;
					// a sibling with no selection never matches either.
					if (value != null && (o as SchToRennotorPropMapVM).RennotorProp?.Id == value.Id)
					{
						// Replaces any existing list, so each property keeps a single message.
						AddError(nameof(RennotorProp), "Property already has been mapped.");
						return;
					}
				}
			}

			RemoveError(nameof(RennotorProp));
		}

		private void ValidateSchProp(ScheduleProp value)
		{
			foreach (UserControlSchToRennotorPropMap uc in StackPanelMapping.Children)
			{
				object o = (uc.Content as Grid).DataContext;
				if (o != this)
				{
					if (value != null && (o as SchToRennotorPropMapVM).SchProp?.Id == value.Id)
					{
						AddError(nameof(SchProp), "Property already has been mapped.");
						return;
					}
				}
			}

			RemoveError(nameof(SchProp));
		}

		public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

		/// <summary>
		/// Returns null when there is no error, which the setters use to pick out flagged siblings.
		/// </summary>
		public IEnumerable GetErrors(string propertyName)
		{
			if (_errors.ContainsKey(propertyName))
			{
				return _errors[propertyName];
			}
			else
			{
				return null;
			}

		}

		public bool HasErrors
		{
			get
			{
				// RemoveError deletes the key outright, so any remaining key means an active
				// error.
				return _errors.Count > 0;
			}
		}

		public bool IsValid
		{
			get
			{
				return !HasErrors;
			}
		}

		public void AddError(string propertyName, string error)
		{
			_errors[propertyName] = new List<string> { error };
			NotifyErrorsChanged(propertyName);
		}

		public void RemoveError(string propertyName)
		{
			if (_errors.ContainsKey(propertyName))
			{
				_errors.Remove(propertyName);
			}
			// Raised even if nothing was removed, so every validation pass notifies.
			NotifyErrorsChanged(propertyName);
		}

		public void NotifyErrorsChanged(string propertyName)
		{
			ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
		}
	}
}
