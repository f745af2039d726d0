/*
 * Chooses a tree grid row style: node rows and visible rows get null, meaning the default style,
 * and rows whose TreeGridRow is not Visible get the application resource rowStyleHidden.
 */
using Assemble.Desktop.WpfControl.Models;
using Syncfusion.UI.Xaml.TreeGrid;
using System.Windows;
using System.Windows.Controls;

namespace ScheduleIntegrator
{
	internal class TreeGridRowStyleSelector : StyleSelector
	{
		public override Style SelectStyle(object item, DependencyObject container)
		{
			var treeGridDataRow = item as TreeDataRow;
			if (treeGridDataRow.RowData is TreeGridNode)
			{
				return null;
			}
			if ((treeGridDataRow.RowData as TreeGridRow).Visible)
			{
				return null;
			}

			return Application.Current.Resources["rowStyleHidden"] as Style;
		}
	}
}
