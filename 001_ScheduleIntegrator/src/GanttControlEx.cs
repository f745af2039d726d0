using Syncfusion.Windows.Controls.Gantt;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace ScheduleIntegrator
{
	internal class GanttControlEx : GanttControl
	{
		/// <summary>
		/// Defaults to null, so the collection must be supplied by whoever sets the property,
		/// usually through a binding.
		/// </summary>
		public static readonly DependencyProperty ScheduleSelectedItemsProperty =
			DependencyProperty.Register("ScheduleSelectedItems",
				typeof(ObservableCollection<object>),
				typeof(GanttControlEx),
				new FrameworkPropertyMetadata(null));

		public ObservableCollection<object> ScheduleSelectedItems
		{
			get { return (ObservableCollection<object>)GetValue(ScheduleSelectedItemsProperty); }
			set { SetValue(ScheduleSelectedItemsProperty, value); }
		}

		public GanttControlEx() : base() { }

		/// <summary>
		/// The named part of the control's template, or null when it has none of that name and type.
		/// </summary>
		internal T FindName<T>(string name) where T : class
		{
			return Template?.FindName(name, this) as T;
		}
	}
}
