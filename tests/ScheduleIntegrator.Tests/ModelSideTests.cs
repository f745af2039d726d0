using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assemble.Desktop.Common.Models;
using Assemble.Desktop.WpfControl.Models;
using Assemble.Public.Data;
using Assemble.Public.Data.Projects;
using ScheduleIntegrator.Models;
using ScheduleIntegrator.ViewModels;
using Xunit;

namespace ScheduleIntegrator.Tests
{
    /// <summary>
    /// The model class against a copy of the sample model-server file, the inventory rows, their
    /// processors and the compare items.
    /// </summary>
    public class ModelSideTests
    {
        internal static string CopyOfSample()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            File.Copy(Path.Combine(AppContext.BaseDirectory, "Assemble", "model-server.json"), file);
            return file;
        }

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
            return new SchIntTreeGridRow(grid.Rows.Single(r => r["Id"] == id), grid.Columns, null, view);
        }

        [Fact]
        public void ModelOpensAViewGrid()
        {
            var (model, view) = SignedIn(CopyOfSample());
            var grid = model.GetGrid(view);
            Assert.Equal(new[] { SchIntTreeGridRow._activityId, "Level", "Category", "Volume", "StartDate" }, grid.Columns.Select(c => c.Id));
            Assert.Equal(new[] { "g:L1:0", "g:L1/Columns:1", "1002:2", "g:L1/Floors:1", "1001:2", "g:L1/Walls:1", "1004:2", "g:L2:0", "g:L2/Floors:1", "1003:2", "g:L2/Walls:1", "1005:2" },
                         grid.Rows.Select(r => r["Id"] + ":" + r["tree_level"]));

            var level = new SchIntTreeGridNode(grid.Rows[0], grid.Columns, null);
            var category = new SchIntTreeGridNode(grid.Rows[1], grid.Columns, level);
            var column = new SchIntTreeGridRow(grid.Rows[2], grid.Columns, category, view);
            Assert.Equal("A100,A200", column.ActivityID);
            Assert.Same(level, column.Parent.Parent);
            Assert.Equal("L1", level.Row[1]);
            Assert.Throws<Exception>(() => level.AssembleId);

            var sameElement = Row(model, model.GetViews(1).Single(v => v.Id == 2), "1002");
            Assert.Equal(column.AssembleId, sameElement.AssembleId);
            Assert.NotEqual(column.AssembleId, Row(model, view, "1001").AssembleId);
            Assert.Equal("1002", column.AssembleId.ViewerId);
            Assert.Throws<Assemble.Desktop.Common.AssembleDesktopException>(() => new AssembleModel().GetProjects());
            Assert.Throws<LoginCommon.AssembleLoginException>(() => new AssembleModel().Login(Path.Combine(Path.GetTempPath(), "missing.json")));
        }

        [Fact]
        public void ModelWritesPropertiesAndFindsElements()
        {
            string file = CopyOfSample();
            var (model, view) = SignedIn(file);
            var ids = new[] { "1001", "1004" }.Select(id => Row(model, view, id).AssembleId).ToList();
            model.SetPropertyValues("Phase", new Dictionary<AssembleId, string> { [ids[0]] = "P1:Phase 1", [ids[1]] = "P2:Phase 2" });

            var reread = SignedIn(file);
            var details = reread.Model.GetDetails(ids[1]);
            Assert.Equal("P2:Phase 2", details.Properties.Single(p => p.Name == "Phase").Value);
            Assert.Equal("Brick", details.Properties.Single(p => p.Name == "Material").Value);
            Assert.True(details.Properties.Single(p => p.Name == "Volume").IsNumeric);

            var rule = new Rule("Material", new[] { new Condition(Operator.EqualTo, "Concrete") });
            rule.Constraints.Add(new Constraint("Volume", new[] { new Condition(Operator.Equals, "12.500000") }));
            Assert.Equal(new[] { 1001, 1003 }, reread.Model.FindInstances(view, rule));
            Assert.Equal(new[] { 1001 }, reread.Model.FindInstances(reread.Model.GetViews(1).Single(v => v.Id == 2),
                new Rule("Phase", new[] { new Condition(Operator.EqualTo, "P1:Phase 1") })));
        }

        [Fact]
        public void RowProcessorsChooseAndMarkRows()
        {
            var (model, view) = SignedIn(CopyOfSample());
            SchIntTreeGridRow Get(string id) => Row(model, view, id);
            SchIntTreeGridRow linked = Get("1002"), unlinked = Get("1003"), invalid = Get("1005");

            foreach (ITreeGridRowProcessor scheduled in new ITreeGridRowProcessor[] { new ShowScheduleTreeGridRow(), new HideScheduledTreeGridRow() })
            {
                Assert.True(scheduled.IncludeTreeGridRowForProcessing(linked));
                Assert.False(scheduled.IncludeTreeGridRowForProcessing(unlinked));
            }
            var findInvalid = new FindTreeGridRowsWithInvalidTasks(new HashSet<string> { "A100", "A200", "B100" });
            Assert.False(findInvalid.IncludeTreeGridRowForProcessing(linked));
            Assert.True(findInvalid.IncludeTreeGridRowForProcessing(invalid));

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
            CompareItemDateTime Date(string value) => new CompareItemDateTime(task, start, 1, value, ids, "StartDate");
            CompareItemDouble Number(string value) => new CompareItemDouble(task, progress, 1, value, ids, "Progress");

            Assert.True(Date("2026-01-05").IsSame());
            Assert.False(Date("2026-01-06").IsSame());
            Assert.False(Date("").IsSame());
            Assert.Equal(new DateTime(2026, 1, 6), Date("2026-01-06").GetTaskDetailsUpdateValue());
            Assert.Throws<ScheduleIntegratorException>(() => Date("soon"));

            Assert.True(Number("40").IsSame());
            Assert.False(Number("45").IsSame());
            task.Progress = 0;
            Assert.False(Number(" ").IsSame());
            Assert.Throws<ScheduleIntegratorException>(() => Number("ten"));

            Assert.False(new CompareItemError(1, "ten", ids, "Progress").IsSame());
            Assert.False(new CompareItemTaskCode(1, "X999", ids).IsSame());
        }
    }
}
