/*
 * Code-behind for a chromeless window whose data context is an OpenAssembleVM; once the window has
 * loaded, it passes itself to that view model's Load and awaits it.
 */
using ScheduleIntegrator.ViewModels;
using System.Windows;
using System.Windows.Data;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;


namespace ScheduleIntegrator
{
	/// <summary>
	/// Interaction logic for OpenAssembleWindow.xaml
	/// </summary>
	public partial class OpenAssembleWindow : ChromelessWindow
	{
		public OpenAssembleWindow()
		{
			InitializeComponent();
		}

		private void userControlPassword_TargetUpdated(object sender, DataTransferEventArgs e)
		{
		}

		/// <summary>
		/// Throws a null reference if the data context is not an OpenAssembleVM.
		/// </summary>
		private async void OpenAssembleWindow1_Loaded(object sender, RoutedEventArgs e)
		{
			await (DataContext as OpenAssembleVM).Load(this);
		}
	}
}
