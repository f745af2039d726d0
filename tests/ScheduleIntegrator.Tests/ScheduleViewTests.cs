/*
 * Tests for the schedule view through the main window's view model, opened on a copy of the sample
 * model. They cover the Gantt filter by name and by date range, selection from the inventory
 * mapping onto the filtered tree, and showing and selecting elements by their properties. The view
 * model comes from MainWindowTests.Opened, and its selection properties drive the results read
 * back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ScheduleIntegrator.Models;
using ScheduleIntegrator.ViewModels;
using Syncfusion.Windows.Controls.Gantt;
using WpfControlLibrary;
using Xunit;

namespace ScheduleIntegrator.Tests
{
    /// <summary>
    /// The schedule filter, the properties of an element and selecting by property through the
    /// main window's view model.
    /// </summary>
    public class ScheduleViewTests
    {
        /// <summary>
        /// Flattens the tree into names, each parent before its children.
        /// </summary>
        static IEnumerable<string> Names(IEnumerable<IGanttTask> tasks) =>
            tasks.SelectMany(t => new[] { t.TaskName }.Concat(Names(t.Child)));

        [Fact]
        public async Task FilterShowsMatchingTasksWithTheirWbs()
        {
            var vm = await MainWindowTests.Opened(ModelSideTests.CopyOfSample());
            TaskDetailsEx pour = vm.ScheduleDataSource.GetTaskCodeToTaskDict()["A200"];
            IGanttTask level1 = pour.ParentNode;

            // The lower-case filter "pour" matches "A200 - Pour". The filtered tree keeps the
            // task's WBS path up to the root.
            vm.GanttTaskNameFilter = "pour";
            vm.FilterSchedule();
            Assert.True(vm.InFilterScheduleMode);
            Assert.Equal(new[] { "Project Root", "Area A", "Level 1", "A200 - Pour" }, Names(vm.ScheduleItemsFiltered));
            // Filtering leaves the full tree alone: A200 keeps its parent, and all eight nodes
            // remain (root, two areas, Level 1 and four tasks).
            Assert.Same(level1, pour.ParentNode);
            Assert.Equal(8, Names(vm.ScheduleItems).Count());

            vm.FocusControl = FocusControl.Inventory;
            // Selecting inventory row 1002 selects its task A200 in the filtered tree. That task
            // is a separate object from the one in the full tree.
            vm.TreeGridSelectedItems = new ObservableCollection<object> { MainWindowTests.Element(vm, "1002") };
            var shown = (TaskDetailsEx)Assert.Single(vm.ScheduleSelectedItems);
            Assert.Equal("A200", shown.TaskCode);
            Assert.NotSame(pour, shown);

            vm.GanttTaskNameFilter = "";
            vm.GanttTaskStartDateFilterIsChecked = vm.GanttTaskEndDateFilterIsChecked = true;
            // The 15–19 January window keeps B050 (15–19), but not B100, which runs to the 23rd,
            // or any Area A task.
            vm.GanttTaskStartDateFilter = new DateTime(2026, 1, 15);
            vm.GanttTaskEndDateFilter = new DateTime(2026, 1, 19);
            vm.FilterSchedule();
            Assert.Equal(new[] { "Project Root", "Area B", "B050 - Prepare" }, Names(vm.ScheduleItemsFiltered));

            vm.ClearFilter();
            Assert.False(vm.InFilterScheduleMode);
        }

        [Fact]
        public async Task PropertiesShowAndSelectElements()
        {
            var vm = await MainWindowTests.Opened(ModelSideTests.CopyOfSample());
            vm.FocusControl = FocusControl.Viewer;
            // With the viewer in focus, the properties shown are those of element 1004.
            vm.ViewerSelectedIds = new HashSet<string> { "1004" };
            vm.ShowProperties();
            Assert.Equal("Brick", vm.InstanceProperties.Properties.Single(p => p.Name == "Material").Value);

            vm.InstancePropertiesSelectedItems = new List<PropertyRow>
            {
                new PropertyRow("Material", "Material", "Concrete", false),
                new PropertyRow("Volume", "Volume", "12.5", true),
            };
            // Elements are picked only if they match both rows, Material "Concrete" and Volume
            // "12.5". The result, 1001 and 1003, is selected in the viewer and in the tree grid.
            vm.SelectByProperties();
            Assert.Equal(new[] { "1001", "1003" }, vm.ViewerSelectedIds.OrderBy(id => id));
            Assert.Equal(new[] { "1001", "1003" }, vm.TreeGridSelectedItems.Cast<SchIntTreeGridRow>().Select(r => r.RowId).OrderBy(id => id));
        }
    }
}
