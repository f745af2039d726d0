/*
 * Code-behind for the open-schedule window. On load it passes itself to OpenScheduleVM.Load. When
 * the password control's binding target updates, it pushes the view model's SecurePassword through
 * the control's CLR setter so the visible password box is refilled.
 */
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;
using Syncfusion.Windows.Controls.Input;
using System.Windows;
using System.Windows.Data;
using System;
using ScheduleIntegrator.ViewModels;

namespace ScheduleIntegrator
{
	/// <summary>
	/// Interaction logic for OpenScheduleWindow.xaml
	/// </summary>
	public partial class OpenScheduleWindow : ChromelessWindow
	{
		public OpenScheduleWindow()
		{
			InitializeComponent();
		}

		private void userControlPassword_TargetUpdated(object sender, DataTransferEventArgs e)
		{
			if (!((sender as UserControlPassword) is UserControlPassword userControl))
			{
				return;
			}

			OpenScheduleVM viewModel = base.DataContext as OpenScheduleVM;
			// Assigning through the property, not a binding, runs the setter that copies the
			// secret into the PasswordBox.
			userControl.SecurePassword = viewModel.SecurePassword;
		}

		private async void OpenScheduleWindow1_Loaded(object sender, RoutedEventArgs e)
		{
			await (DataContext as OpenScheduleVM).Load(this);
		}
	}
}
