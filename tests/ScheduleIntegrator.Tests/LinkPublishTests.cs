/*
 * Drives MainWindowVM through linking model elements to schedule tasks, publishing mapped schedule
 * values onto elements, comparing the two sides, and updating and committing the schedule. Each
 * test opens a fresh copy of the model sample and the XER schedule through MainWindowTests.Opened.
 * Selections go through helpers that set FocusControl first, since the view model takes its
 * selection from the control with focus. Results are checked both on the view model's grid rows
 * and on values read back from the model file through a new sign-in.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ScheduleIntegrator.Models;
using ScheduleIntegrator.ViewModels;
using Xunit;

namespace ScheduleIntegrator.Tests
{
    /// <summary>
    /// Links, publish, compare, update and commit through the main window's view model.
    /// </summary>
    public class LinkPublishTests
    {
        static void SelectElements(MainWindowVM vm, params string[] ids)
        {
            vm.FocusControl = FocusControl.Viewer;
            vm.ViewerSelectedIds = new HashSet<string>(ids);
        }

        static void SelectTasks(MainWindowVM vm, params string[] codes)
        {
            vm.FocusControl = FocusControl.Gantt;
            vm.ScheduleSelectedItems = new ObservableCollection<object>(codes.Select(c => vm.ScheduleDataSource.GetTaskCodeToTaskDict()[c]));
        }

        /// <summary>
        /// Signs in to the model file anew on each call, so the value comes from what the view
        /// model wrote to the file, not from its rows in memory. It gives null when the element has
        /// no such property or the property's value is null.
        /// </summary>
        static string ModelValue(string modelFile, string id, string property)
        {
            var (model, view) = ModelSideTests.SignedIn(modelFile);
            var element = new Assemble.Desktop.Common.Models.AssembleId(new Dictionary<string, string> { ["Id"] = id }, view);
            return model.GetDetails(element).Properties.SingleOrDefault(p => p.Name == property)?.Value?.ToString();
        }

        [Fact]
        public async Task LinksAreCreatedAndDeleted()
        {
            string modelFile = ModelSideTests.CopyOfSample();
            var vm = await MainWindowTests.Opened(modelFile);
            SelectElements(vm, "1003");
            // The tasks are picked A200 first, yet the link list below reads A100,A200, so the
            // stored order does not follow the selection order.
            SelectTasks(vm, "A200", "A100");
            vm.CreateLink();
            Assert.Equal("A100,A200", MainWindowTests.Element(vm, "1003").ActivityID);
            Assert.Equal("A100,A200", ModelValue(modelFile, "1003", SchIntTreeGridRow._activityId));

            SelectTasks(vm, "A100");
            // Only A100 is selected, yet every element linked to it loses that link. 1002 and 1003
            // keep A200, and 1001 is left with an empty string, which shows the property stays on
            // the element rather than being removed.
            vm.DeleteSelectedLinks();
            Assert.Equal(new[] { "", "A200", "A200", "B100" }, new[] { "1001", "1002", "1003", "1004" }.Select(id => ModelValue(modelFile, id, SchIntTreeGridRow._activityId)));
            Assert.Equal("A200", MainWindowTests.Element(vm, "1002").ActivityID);

            SelectElements(vm, "1004", "1005");
            // Clears every link of both selected elements; the model keeps the property with an
            // empty value.
            vm.DeleteAllLinks();
            Assert.Equal("", MainWindowTests.Element(vm, "1005").ActivityID);
            Assert.Equal(new[] { "", "" }, new[] { "1004", "1005" }.Select(id => ModelValue(modelFile, id, SchIntTreeGridRow._activityId)));
        }

        [Fact]
        public async Task PublishWritesMappedScheduleValues()
        {
            string modelFile = ModelSideTests.CopyOfSample();
            // Each mapping names a schedule-side id and the model property it fills; ActivityProp
            // ids name a schedule function, and the ActivityCode id names a code type.
            var vm = await MainWindowTests.Opened(modelFile, s => s.SchToAssblMappings.AddRange(new[]
            {
                new SchToRennotorMapping("GetRennotorFirstStartDate", "StartDate", SchToRennotorMappingType.ActivityProp),
                new SchToRennotorMapping("GetNextSchWBSLevel2Name", "WbsArea", SchToRennotorMappingType.ActivityProp),
                new SchToRennotorMapping("N:10", "Phase", SchToRennotorMappingType.ActivityCode),
            }));

            SelectElements(vm, "1002", "1004");
            // Cancels the moment IsPublishing turns true, so the first publish stops before
            // writing anything, which is why 1002's WbsArea is still null below.
            PropertyChangedEventHandler cancel = (s, e) => { if (e.PropertyName == nameof(MainWindowVM.IsPublishing) && vm.IsPublishing) vm.Cancel(); };
            vm.PropertyChanged += cancel;
            await vm.Publish();
            Assert.Null(ModelValue(modelFile, "1002", "WbsArea"));
            // Unhooked before the second publish, which must run to the end.
            vm.PropertyChanged -= cancel;

            SelectElements(vm, "1002");
            await vm.Publish();
            Assert.False(vm.IsPublishing);
            // The start date is written as year-month-day text with no time part.
            Assert.Equal(("2026-01-05", "Area A", "P2:Phase 2"),
                         (ModelValue(modelFile, "1002", "StartDate"), ModelValue(modelFile, "1002", "WbsArea"), ModelValue(modelFile, "1002", "Phase")));
            // 1004 took part only in the cancelled publish, so it still has no WbsArea.
            Assert.Null(ModelValue(modelFile, "1004", "WbsArea"));
        }

        [Fact]
        public async Task CompareListsWhatDiffers()
        {
            var vm = await MainWindowTests.Opened(ModelSideTests.CopyOfSample(), s => s.SchToAssblMappings.AddRange(new[]
            {
                new SchToRennotorMapping("GetRennotorNextStartDate", "StartDate", SchToRennotorMappingType.ActivityProp),
                new SchToRennotorMapping("GetRennotorNextProgress", "Progress", SchToRennotorMappingType.ActivityProp),
                new SchToRennotorMapping("GetNextSchWBSLevel2Name", "WbsArea", SchToRennotorMappingType.ActivityProp),
            }));
            SelectElements(vm, "1001", "1002", "1004", "1005");
            vm.Compare();
            // One item for each differing value, in this order. The StartDate items carry the task
            // they come from. The Progress item is an error with no task. The last item is a
            // CompareItemTaskCode whose PropertyName is the code X999 and which has no task.
            Assert.Equal(new[] { "CompareItemDateTime:StartDate:A200", "CompareItemDateTime:StartDate:B100", "CompareItemError:Progress:", "CompareItemTaskCode:X999:" },
                         vm.CompareItems.Select(c => $"{c.GetType().Name}:{c.PropertyName}:{(c as CompareItemUpdate)?.TaskDetailsEx.TaskCode}"));
            // RennotorValue is text; it parses to the date that the update test below writes into
            // A200.
            Assert.Equal(new DateTime(2026, 1, 9), DateTime.Parse(vm.CompareItems[0].RennotorValue));
            Assert.Equal("", vm.CompareItems[1].RennotorValue);
            // The model's Progress value does not parse, so the item shows the parse error
            // followed by that value.
            Assert.Equal("Parse Err. ten", vm.CompareItems[2].RennotorValue);

        }

        [Fact]
        public async Task UpdateAndCommitWriteModelValuesIntoTheSchedule()
        {
            var (server, login) = WebServicesTests.StartServer(false);
            using (server)
            {
                // Opening a web-service schedule ends in WPF's dispatcher, so the view model takes
                // the loaded web services in place of the XER file it opened.
                var vm = await MainWindowTests.Opened(ModelSideTests.CopyOfSample(), s =>
                    s.SchToAssblMappings.Add(new SchToRennotorMapping("GetRennotorNextStartDate", "StartDate", SchToRennotorMappingType.ActivityProp)));
                var webServices = new P6WebServices(login);
                // Project 100 is the same id the settings hold as ScheduleProjectId.
                webServices.Load(100);
                vm.ScheduleDataSource = webServices;
                SelectElements(vm, "1002");
                vm.Compare();
                // Only 1002 is selected and only StartDate is mapped, so exactly one item, a date
                // item, is expected.
                var dateRow = Assert.IsType<CompareItemDateTime>(Assert.Single(vm.CompareItems));
                vm.TreeGridUpdatesSelectedItems = new ObservableCollection<object> { dateRow };
                // UpdateTasks copies the model's date into the task in memory, records that task
                // in UpdatedTasks and takes the item out of CompareItems.
                vm.UpdateTasks();
                Assert.Equal(new DateTime(2026, 1, 9), dateRow.TaskDetailsEx.StartDate);
                Assert.Same(dateRow.TaskDetailsEx, Assert.Single(vm.UpdatedTasks));
                Assert.Empty(vm.CompareItems);

                // Commit empties UpdatedTasks, and a fresh load from the server then shows the new
                // start date was stored.
                await vm.Commit();
                Assert.Empty(vm.UpdatedTasks);
                var reread = ScheduleLoadTests.Find(new P6WebServices(login).Load(100), "A200 - Pour");
                Assert.Equal(new DateTime(2026, 1, 9), reread.StartDate);
            }
        }
    }
}
