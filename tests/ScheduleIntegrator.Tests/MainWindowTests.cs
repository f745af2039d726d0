/*
 * Supplies helpers that the other test classes share, and tests MainWindowVM and OpenAssembleVM.
 * Opened builds settings that point at a copy of the model sample and at a copy of the XER file
 * without relationships. It lets the caller change them, saves them to an integration file and
 * opens that file in a second view model, so each test goes through both the save path and the
 * load path. Element finds a row anywhere in the grid tree. The tests check what reopening
 * restores, which data source each database type gives, how selection in one control reaches the
 * others, and signing in and out in the open dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Assemble.Desktop.Login.Models;
using ScheduleIntegrator.Models;
using ScheduleIntegrator.ViewModels;
using Xunit;

namespace ScheduleIntegrator.Tests
{
    /// <summary>
    /// The main window's view model and the open-model dialog's, on the model sample and the XER
    /// schedule. The schedule's relationships load through WPF's dispatcher, so these tests open a
    /// copy of the XER file without them.
    /// </summary>
    public class MainWindowTests
    {
        internal static string XerWithoutRelationships()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xer");
            bool relationships = false;
            // An XER table starts with a %T line naming it. Each %T line sets the flag to whether
            // it names TASKPRED, every other line keeps the flag, and a line is written only while
            // the flag is false. For example, the %T line of TASKPRED and all its rows are
            // dropped, and the next %T line is kept unless it also names TASKPRED. This relies on
            // Where testing each line once and in file order.
            File.WriteAllLines(file, File.ReadLines(ScheduleLoadTests.XerPath).Where(line =>
                !(relationships = line.StartsWith("%T") ? line == "%T\tTASKPRED" : relationships)));
            return file;
        }

        /// <summary>
        /// The sample's project 1 and view 1, and the XER copy as schedule project 100; the mapping
        /// list starts empty so that Opened's caller can add to it, and the password bytes let a
        /// test check how the password is saved.
        /// </summary>
        internal static SchIntSettings Settings(string modelFile) => new SchIntSettings
        {
            AssembleLoginParams = new LoginParams { URI = modelFile, UserName = "planner@example.com" },
            AssembleProjectId = 1,
            AssembleProjectName = "Tower",
            AssembleViewId = 1,
            AssembleViewName = "By level",
            DBLoginParams = new DBLoginParams { DBType = P6DBType.XER, Instance = XerWithoutRelationships(), Password = new byte[] { 1, 2, 3 } },
            ScheduleProjectId = 100,
            ScheduleProjectName = "PRJ",
            SchToAssblMappings = new List<SchToRennotorMapping>(),
        };

        /// <summary>
        /// A main window view model with the sample's first view and the XER schedule open.
        /// </summary>
        internal static async Task<MainWindowVM> Opened(string modelFile, Action<SchIntSettings> change = null)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            var vm = new MainWindowVM();
            SchIntSettings settings = Settings(modelFile);
            // The caller's changes are made before saving, so they reach the integration file and
            // are read back from it.
            change?.Invoke(settings);
            vm.SchIntSettings = settings;
            vm.SaveRennotorSchIntFile(file);
            // The second view model knows only what OpenRennotorSchIntFile restores from the file,
            // not the first one's state.
            var opened = new MainWindowVM();
            await opened.OpenRennotorSchIntFile(file);
            return opened;
        }

        /// <summary>
        /// Single throws unless exactly one row anywhere in the tree has this id.
        /// </summary>
        internal static SchIntTreeGridRow Element(MainWindowVM vm, string id) =>
            (SchIntTreeGridRow)vm.Grid.SelectMany(Rows).Single(r => r.RowId == id);

        /// <summary>
        /// Yields the row, then every row beneath it, depth first. A row that is not a
        /// TreeGridNode, or whose Children is null, yields only itself.
        /// </summary>
        static IEnumerable<Assemble.Desktop.WpfControl.Models.TreeGridRow> Rows(Assemble.Desktop.WpfControl.Models.TreeGridRow row) =>
            new[] { row }.Concat((row as Assemble.Desktop.WpfControl.Models.TreeGridNode)?.Children?.SelectMany(Rows) ?? Enumerable.Empty<Assemble.Desktop.WpfControl.Models.TreeGridRow>());

        [Fact]
        public async Task IntegrationFileKeepsChoicesAndMappings()
        {
            string modelFile = ModelSideTests.CopyOfSample();
            var vm = await Opened(modelFile, s => s.SchToAssblMappings.AddRange(new[]
            {
                new SchToRennotorMapping("GetRennotorFirstStartDate", "StartDate", SchToRennotorMappingType.ActivityProp),
                new SchToRennotorMapping("F:10", "Phase", SchToRennotorMappingType.ActivityCode),
            }));
            Assert.Equal("Schedule Integrator - Tower/By level - PRJ", vm.Title);
            Assert.Equal(new byte[] { 1, 2, 3 }, vm.SchIntSettings.DBLoginParams.Password);
            Assert.Equal(modelFile, vm.SchIntSettings.AssembleLoginParams.URI);
            Assert.Equal(new[] { "GetRennotorFirstStartDate:StartDate:ActivityProp", "F:10:Phase:ActivityCode" },
                         vm.SchIntSettings.SchToAssblMappings.Select(m => $"{m.SchedulePropertyId}:{m.RennotorPropertyId}:{m.SchPropType}"));
            // After reopening, each mapping's ids are resolved back to property objects, on the
            // model side and on the schedule side.
            Assert.Equal("Phase", vm.SchIntSettings.SchToAssblMappings[1].RennotorProperty.Name);
            Assert.Equal("First:Phase (Global)", vm.SchIntSettings.SchToAssblMappings[1].ScheduleProp.Name);

            // The grid of the reopened view, its viewer parameters, the reopened schedule and the
            // mapping choices.
            Assert.Equal(new[] { "g:L1", "g:L2" }, vm.Grid.Select(r => r.RowId));
            var level1 = (SchIntTreeGridNode)vm.Grid[0];
            Assert.Equal(new[] { "g:L1/Columns", "g:L1/Floors", "g:L1/Walls" }, level1.Children.Select(r => r.RowId));
            // Children[1] is the Floors group, which holds element 1001.
            Assert.Equal(new[] { "1001" }, ((SchIntTreeGridNode)level1.Children[1]).Children.Select(r => r.RowId));
            Assert.Equal("A100,A200", Element(vm, "1002").ActivityID);
            Assert.Equal(1, vm.LoadViewParams.FederatedView.Id);
            Assert.Equal(new[] { 10, 11 }, vm.LoadViewParams.ModelIds);
            Assert.Equal("Project Root", vm.ScheduleItems.Single().TaskName);
            // Area B comes before Area A, so children keep the schedule's order and are not sorted
            // by name.
            Assert.Equal(new[] { "Area B", "Area A" }, vm.ScheduleItems[0].Child.Select(c => c.TaskName));
            Assert.IsType<P6XERFile>(vm.ScheduleDataSource);
            Assert.False(vm.IsBusy);
            Assert.Contains("WbsArea", SchToRennotorMapping.RennotorPropIdToInstDict.Keys);
            // One schedule-side entry for each schedule activity property.
            Assert.Equal(ScheduleActivityProps.ScheduleProperties.Count, SchToRennotorMapping.ScheduleActivityPropIdToInstDict.Count);
            Assert.Contains("N:11", SchToRennotorMapping.ScheduleActivityCodeTypeIdToInstDict.Keys);

            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            vm.SaveRennotorSchIntFile(saved);
            string text = File.ReadAllText(saved);
            // AQID is the Base64 form of the bytes 1, 2, 3, so the password is saved as Base64 of
            // its bytes.
            Assert.Contains("\"Password\": \"AQID\"", text);
            // Password appears on one line only, so it is written once in the saved file.
            Assert.Single(text.Split('\n'), line => line.Contains("Password"));
        }

        [Fact]
        public void DataSourceFollowsTheDatabaseType()
        {
            var types = new Dictionary<P6DBType, Type>
            {
                [P6DBType.Oracle] = typeof(P6OracleScheduleDatabase),
                [P6DBType.SQLite] = typeof(P6SQLiteScheduleDatabase),
                [P6DBType.SQLServer] = typeof(P6SQLServerScheduleDatabase),
                [P6DBType.CloudServer] = typeof(P6WebServices),
                [P6DBType.XER] = typeof(P6XERFile),
            };
            // Enum.GetValues covers every member of P6DBType, so a member with no entry in the
            // dictionary makes the lookup throw and the test fail.
            foreach (P6DBType type in Enum.GetValues<P6DBType>())
                Assert.IsType(types[type], MainWindowVM.GetScheduleDataSource(new DBLoginParams { DBType = type }));
        }

        [Fact]
        public async Task SelectionFollowsTheControlWithFocus()
        {
            var vm = await Opened(ModelSideTests.CopyOfSample());
            vm.FocusControl = FocusControl.Inventory;
            // With the inventory grid focused, choosing the L1 group selects every element beneath
            // it in the viewer and every task linked to those elements in the Gantt.
            vm.TreeGridSelectedItems = new ObservableCollection<object> { vm.Grid[0] };
            Assert.Equal(new[] { "1001", "1002", "1004" }, vm.ViewerSelectedIds.OrderBy(id => id));
            Assert.Equal(new[] { "A100", "A200", "B100" }, vm.ScheduleSelectedItems.Cast<TaskDetailsEx>().Select(t => t.TaskCode).OrderBy(c => c));

            vm.FocusControl = FocusControl.Viewer;
            // With the viewer focused, the ids choose the matching grid rows and their linked
            // tasks; both elements give B100 only.
            vm.ViewerSelectedIds = new HashSet<string> { "1004", "1005" };
            Assert.Equal(new[] { "1004", "1005" }, vm.TreeGridSelectedItems.Cast<SchIntTreeGridRow>().Select(r => r.RowId).OrderBy(id => id));
            Assert.Equal(new[] { "B100" }, vm.ScheduleSelectedItems.Cast<TaskDetailsEx>().Select(t => t.TaskCode));

            vm.FocusControl = FocusControl.Gantt;
            vm.ScheduleSelectedItems = new ObservableCollection<object> { vm.ScheduleDataSource.GetTaskCodeToTaskDict()["A200"] };
            Assert.Equal(new[] { "1004", "1005" }, vm.ViewerSelectedIds.OrderBy(id => id));
        }

        [Fact]
        public void OpenModelDialogSignsInAndListsProjectsAndViews()
        {
            var vm = new OpenAssembleVM
            {
                Assemble = new AssembleModel(),
                SchIntSettings = new SchIntSettings { AssembleProjectId = 1, AssembleViewId = 2 },
                URL = ModelSideTests.CopyOfSample(),
            };
            // Signing in fills the user, the project list and the view list; the view chosen is
            // the one with the id the settings hold, 2.
            vm.LoginToAssemble();
            Assert.Equal("planner@example.com", vm.EmailAddress);
            Assert.Equal("Tower", Assert.Single(vm.AssembleProjects).ProjectName);
            Assert.Equal(new[] { "By level", "Structure by category" }, vm.AssembleViews.Select(v => v.Name));
            Assert.Equal(2, vm.AssembleView.Id);

            // Signing out sets both lists to null rather than emptying them.
            vm.LogoutFromAssemble();
            Assert.Null(vm.AssembleProjects);
            Assert.Null(vm.AssembleViews);
        }
    }
}
