/*
 * User control whose ViewModel is read from its root Grid's DataContext; it throws if Content is
 * not a Grid and is null for another context type.
 */
using ScheduleIntegrator.ViewModels;
using System.Windows.Controls;

namespace ScheduleIntegrator
{
	/// <summary>
	/// Interaction logic for UserControlSchToRennotorPropMap.xaml
	/// </summary>
	public partial class UserControlSchToRennotorPropMap : UserControl
	{
		public UserControlSchToRennotorPropMap()
		{
			InitializeComponent();
		}

		public SchToRennotorPropMapVM ViewModel { get => (Content as Grid).DataContext as SchToRennotorPropMapVM; }
	}
}
