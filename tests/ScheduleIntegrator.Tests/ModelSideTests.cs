/*
 * Tests for the model side of the integrator. Each test signs in to a fresh temporary copy of the
 * sample model-server file and builds tree-grid rows from the grid of one view. The row processors
 * are checked on chosen rows: which rows each one picks, the Visible flag it sets and the
 * AssembleIds it gathers. The compare items are built straight from a task and a mapping and read
 * a text value against the task's property.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assemble.Desktop.Common.Models;
using Assemble.Desktop.WpfControl.Models;
using Assemble.Public.Data.Projects;
using ScheduleIntegrator.Models;
using ScheduleIntegrator.ViewModels;
using Xunit;

namespace ScheduleIntegrator.Tests
{
    /// <summary>
    /// The inventory rows' processors, on a copy of the sample model-server file, and the compare
    /// items.
    /// </summary>
    public class ModelSideTests
    {
        internal static string CopyOfSample()
        {
            // A GUID name gives each call its own file, so tests never share or alter the copied
            // sample.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            File.Copy(Path.Combine(AppContext.BaseDirectory, "Assemble", "model-server.json"), file);
            return file;
        }

        /// <summary>
        /// Fails the test unless Login returns the expected user and the file holds exactly one
        /// project. Single throws unless exactly one view of that project has the given id; view 1
        /// is the default.
        /// </summary>
        internal static (AssembleModel Model, FederatedView View) SignedIn(string file, int viewId = 1)
        {
            var model = new AssembleModel();
            Assert.Equal("planner@example.com", model.Login(file));
            var project = Assert.Single(model.GetProjects());
            return (model, model.GetViews(project.Id).Single(v => v.Id == viewId));
        }

        static SchIntTreeGridRow Row(AssembleModel model, FederatedView view, string id)
        {
            var grid = model.GetGrid(view);
            // Wraps the one grid row whose "Id" cell matches, with the grid's columns, no parent
            // row and the view.
            return new SchIntTreeGridRow(grid.Rows.Single(r => r["Id"] == id), grid.Columns, null, view);
        }

        [Fact]
        public void RowProcessorsChooseAndMarkRows()
        {
            var (model, view) = SignedIn(CopyOfSample());
            SchIntTreeGridRow Get(string id) => Row(model, view, id);
            SchIntTreeGridRow linked = Get("1002"), unlinked = Get("1003"), invalid = Get("1005");

            // Both scheduled-row processors pick the row linked to a task (1002) and skip the
            // unlinked one (1003).
            foreach (ITreeGridRowProcessor scheduled in new ITreeGridRowProcessor[] { new ShowScheduleTreeGridRow(), new HideScheduledTreeGridRow() })
            {
                Assert.True(scheduled.IncludeTreeGridRowForProcessing(linked));
                Assert.False(scheduled.IncludeTreeGridRowForProcessing(unlinked));
            }
            // Given the codes A100, A200 and B100 as the known set, row 1005 counts as invalid and
            // the linked row 1002 does not.
            var findInvalid = new FindTreeGridRowsWithInvalidTasks(new HashSet<string> { "A100", "A200", "B100" });
            Assert.False(findInvalid.IncludeTreeGridRowForProcessing(linked));
            Assert.True(findInvalid.IncludeTreeGridRowForProcessing(invalid));

            // One set gathers ids across all three processors. Hide and then show on the same row
            // add its id only once, so the set ends as linked then invalid, in that order.
            var processed = new HashSet<AssembleId>();
            new HideTreeGridRow().ProcessTreeGridRow(linked, processed);
            Assert.False(linked.Visible);
            new ShowTreeGridRow().ProcessTreeGridRow(linked, processed);
            Assert.True(linked.Visible);
            new DefaultTreeGridRowProcessor().ProcessTreeGridRow(invalid, processed);
            Assert.Equal(new[] { linked.AssembleId, invalid.AssembleId }, processed);
        }

        [Fact]
        public void CompareItemsTellWhetherModelAndScheduleAgree()
        {
            var task = new TaskDetailsEx { StartDate = new DateTime(2026, 1, 5, 8, 0, 0), Progress = 40 };
            var start = new SchToRennotorMapping("GetRennotorNextStartDate", "StartDate", SchToRennotorMappingType.ActivityProp);
            var progress = new SchToRennotorMapping("GetRennotorNextProgress", "Progress", SchToRennotorMappingType.ActivityProp);
            var ids = new List<AssembleId>();
            // Both factories share the task, one row (1) and the id list, so only the text value
            // changes between cases.
            CompareItemDateTime Date(string value) => new CompareItemDateTime(task, start, 1, value, ids, "StartDate");
            CompareItemDouble Number(string value) => new CompareItemDouble(task, progress, 1, value, ids, "Progress");

            // Only the date is compared: "2026-01-05" matches the 08:00 start on that day, and the
            // empty string matches nothing.
            Assert.True(Date("2026-01-05").IsSame());
            Assert.False(Date("2026-01-06").IsSame());
            Assert.False(Date("").IsSame());
            // The update value is the parsed date at midnight, without the task's time of day.
            Assert.Equal(new DateTime(2026, 1, 6), Date("2026-01-06").GetTaskDetailsUpdateValue());
            // Text that will not parse throws in the constructor, before IsSame is reached.
            Assert.Throws<ScheduleIntegratorException>(() => Date("soon"));

            Assert.True(Number("40").IsSame());
            Assert.False(Number("45").IsSame());
            // With Progress at 0, a blank value still does not match, so blank is not read as
            // zero.
            task.Progress = 0;
            Assert.False(Number(" ").IsSame());
            Assert.Throws<ScheduleIntegratorException>(() => Number("ten"));
        }
    }
}
