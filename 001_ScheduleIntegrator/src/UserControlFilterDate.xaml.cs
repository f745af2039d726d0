/*
 * Date filter control. A toggle button enables the inner DateTimeEdit and mirrors its checked
 * state into IsChecked. DateTime is kept in step with the editor both ways: editor changes are
 * copied into the dependency property, and property changes, for example from a binding, are
 * copied back to the editor.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ScheduleIntegrator
{
	/// <summary>
	/// Interaction logic for UserControlFilterDate.xaml
	/// </summary>
	public partial class UserControlFilterDate : UserControl
	{
		public UserControlFilterDate()
		{
			InitializeComponent();
		}

		private void ButtonAdv_Checked(object sender, RoutedEventArgs e)
		{
			dateTimeEdit.IsEnabled = buttonAdvFilter.IsChecked;

			IsChecked = buttonAdvFilter.IsChecked;
		}

		public DateTime DateTime
		{
			get { return (DateTime)GetValue(DateTimeProperty); }
			set { SetValue(DateTimeProperty, value); }
		}

		public static readonly DependencyProperty DateTimeProperty =
			DependencyProperty.Register("DateTime", typeof(DateTime), typeof(UserControlFilterDate),
			new PropertyMetadata(new PropertyChangedCallback(DateTimeProperty_PropertyChanged)));

		public bool IsChecked
		{
			get { return (bool)GetValue(IsCheckedProperty); }
			set { SetValue(IsCheckedProperty, value); }
		}

		public static readonly DependencyProperty IsCheckedProperty =
			DependencyProperty.Register("IsChecked",
				typeof(bool), typeof(UserControlFilterDate),
				new FrameworkPropertyMetadata());

		private void dateTimeEdit_DateTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// A cleared editor yields default(DateTime), which is DateTime.MinValue, rather than
			// null.
			DateTime = (d as Syncfusion.Windows.Shared.DateTimeEdit).DateTime.GetValueOrDefault();
		}

		/// <summary>
		/// The round trip with the handler above stops because WPF raises change callbacks only
		/// when the new value differs from the old one.
		/// </summary>
		private static void DateTimeProperty_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			UserControlFilterDate userControl = obj as UserControlFilterDate;
			if (e.NewValue is DateTime dt)
			{
				userControl.dateTimeEdit.DateTime = dt;
			}
		}
    }
}
