// Stand-in for the Syncfusion WPF Gantt control (a paid library that cannot be had here): the
// task grid of the chart as a plain tree grid, with only the members this program uses.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syncfusion.UI.Xaml.TreeGrid;
using Syncfusion.Windows.Controls.Grid;

namespace Syncfusion.Windows.Controls.Cells
{
    public struct RowColumnIndex
    {
        /// <summary>
        /// The column index is dropped in this stub, unlike Syncfusion's RowColumnIndex, which also
        /// keeps a ColumnIndex.
        /// </summary>
        public RowColumnIndex(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
        }

        public int RowIndex { get; }
    }
}

namespace Syncfusion.Windows.Controls.Grid
{
    public class GridDateTimeEditStyleInfo
    {
        public bool IsVisibleRepeatButton { get; set; }
    }

    public class GridStyleInfo
    {
        public string CellType { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public GridDateTimeEditStyleInfo DateTimeEdit { get; set; }
    }

    /// <summary>
    /// A column showing the item's MappingName property under HeaderText.
    /// </summary>
    public class GridTreeColumn : DataGridTextColumn
    {
        public string HeaderText
        {
            get => Header as string;
            set => Header = value;
        }

        public string MappingName
        {
            get => (Binding as Binding)?.Path.Path;
            set => Binding = new Binding(value);
        }

        /// <summary>
        /// The style is stored but never applied to the cells in this stub, so its cell type,
        /// alignment and date-edit settings have no visible effect, unlike the real grid columns.
        /// </summary>
        public GridStyleInfo StyleInfo { get; set; }
    }
}

namespace Syncfusion.Windows.Controls.Gantt.Chart
{
    public class GanttChart : Control
    {
    }
}

namespace Syncfusion.Windows.Controls.Gantt
{
    /// <summary>
    /// The task grid of a Gantt control: the tasks and their children, five columns to start with
    /// for each set of tasks.
    /// </summary>
    public class GanttGrid : SfTreeGrid
    {
        public GanttGrid()
        {
            AutoGenerateColumns = false;
            ChildPropertyName = nameof(TaskDetails.Child);
            ResetColumns();
        }

        internal void ResetColumns()
        {
            Columns.Clear();
            foreach (var (header, mapping) in new[] { ("Task Id", "TaskId"), ("Task Name", "TaskName"), ("Start Date", "StartDate"),
                                                     ("Finish Date", "FinishDate"), ("Progress", "Progress") })
                Columns.Add(new GridTreeColumn { HeaderText = header, MappingName = mapping });
        }

        public bool ReadOnly
        {
            get => IsReadOnly;
            set => IsReadOnly = value;
        }

        public IList SelectedNodes => SelectedItems;
        public GanttGrid GanttModel => this;
        public GanttGrid Model => this;
        public GanttGrid TreeGrid => this;

        public int GetRowIndexFromItem(object item) => RowIndexOf(item);

        public void ExpandNode(int rowIndex) => ExpandNode(NodeAt(rowIndex));

        public void ScrollInView(Syncfusion.Windows.Controls.Cells.RowColumnIndex rowColumnIndex) =>
            ScrollInView(new Syncfusion.UI.Xaml.ScrollAxis.RowColumnIndex(rowColumnIndex.RowIndex, 0));
    }

    /// <summary>
    /// Shows its tasks in a task grid; SelectedItems is the grid's selection.
    /// </summary>
    public class GanttControl : ContentControl
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(GanttControl),
            new PropertyMetadata(null, (d, e) => ((GanttControl)d).ItemsSourceChanged((IEnumerable)e.NewValue)));

        /// <summary>
        /// Only the task grid is shown in this stub; Syncfusion's GanttControl also draws a chart
        /// of task bars beside the grid.
        /// </summary>
        public GanttControl()
        {
            GanttGrid.SelectedItems = SelectedItems;
            Content = GanttGrid;
        }

        public GanttGrid GanttGrid { get; } = new GanttGrid();
        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();
        public DateTime ActualStartTime { get; private set; }
        public DateTime ActualEndTime { get; private set; }

        /// <summary>
        /// Where the chart starts.
        /// </summary>
        public DateTime StartTime { get; set; }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        void ItemsSourceChanged(IEnumerable tasks)
        {
            var all = (tasks ?? Array.Empty<object>()).OfType<TaskDetails>().SelectMany(All).Where(t => t.Child.Count == 0).ToList();
            ActualStartTime = all.Count > 0 ? all.Min(t => t.StartDate) : default;
            ActualEndTime = all.Count > 0 ? all.Max(t => t.FinishDate) : default;
            GanttGrid.ResetColumns();
            GanttGrid.ItemsSource = tasks;
        }

        static System.Collections.Generic.IEnumerable<TaskDetails> All(TaskDetails task) =>
            new[] { task }.Concat(task.Child.OfType<TaskDetails>().SelectMany(All));
    }
}
