/*
 * Windows Forms host subclass that adds two bindable dependency properties, LoadViewParams and
 * SelectedIds, so XAML can bind viewer load parameters and a set of selected string ids onto it;
 * neither property registers a change callback.
 */
using System.Collections.Generic;
using System.Windows.Forms.Integration;
using System.Windows;
using Assemble.Desktop.Common.Models;

namespace ScheduleIntegrator
{
	class ViewerWindowsFormHost : WindowsFormsHost
	{
		public static readonly DependencyProperty LoadViewParamsProperty =
			DependencyProperty.Register("LoadViewParams",
				typeof(LoadHoopsViewControlParams), typeof(ViewerWindowsFormHost),
				new FrameworkPropertyMetadata());

		public LoadHoopsViewControlParams LoadViewParams
		{
			get { return (LoadHoopsViewControlParams)GetValue(LoadViewParamsProperty); }
			set { SetValue(LoadViewParamsProperty, value); }
		}

		public static readonly DependencyProperty SelectedIdsProperty =
			DependencyProperty.Register("SelectedIds",
				typeof(HashSet<string>), typeof(ViewerWindowsFormHost),
				new FrameworkPropertyMetadata());

		public HashSet<string> SelectedIds
		{
			get { return (HashSet<string>)GetValue(SelectedIdsProperty); }
			set { SetValue(SelectedIdsProperty, value); }
		}

		public ViewerWindowsFormHost() { }
	}
}
