/*
 * Window code-behind that, once XAML has built the window, gives its SchToRennotorMappingVM data
 * context a reference to the stackPanelMapping panel.
 */
using ScheduleIntegrator.ViewModels;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;
using System.Windows.Controls;

namespace ScheduleIntegrator
{
	/// <summary>
	/// Interaction logic for SchToRennotorMappingWindow.xaml
	/// </summary>
	public partial class SchToRennotorMappingWindow : ChromelessWindow
	{
		public SchToRennotorMappingWindow()
		{
			InitializeComponent();

			// Must follow InitializeComponent, which assigns the data context and the named panel;
			// before it both are null.
			SchToRennotorMappingVM viewModel = (base.DataContext as SchToRennotorMappingVM);
			viewModel.StackPanelMapping = stackPanelMapping;
		}
	}
}
