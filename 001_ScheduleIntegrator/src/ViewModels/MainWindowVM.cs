using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Assemble.Desktop.Common.Models;
using Assemble.Desktop.ViewerControl;
using Assemble.Desktop.WpfControl.Models;
using Assemble.Public.Data;
using Assemble.Public.Data.Details;
using Assemble.Public.Data.Grid;
using Assemble.Public.Data.Projects;
using NLog;
using Syncfusion.UI.Xaml.TreeGrid;
using ScheduleIntegrator.Commands;
using ScheduleIntegrator.Models;

namespace ScheduleIntegrator.ViewModels
{
   /// <summary>
   /// View model of the main window: the model view and the schedule that are open, the
   /// selection, and the jobs the menus start.
   /// </summary>
   class MainWindowVM : INotifyPropertyChanged
   {
      #region Fields

      private static Logger _logger = LogManager.GetCurrentClassLogger();

      private static readonly JsonSerializerOptions _settingsJson = new JsonSerializerOptions
      {
         WriteIndented = true,
         Converters = { new JsonStringEnumConverter() }
      };

      private const string _fileFilter = "Schedule integration (*.json)|*.json|All files (*.*)|*.*";

      private string _title = "Schedule Integrator";
      private bool _isBusy;
      private bool _isPublishing;
      private bool _inFilterScheduleMode;
      private ObservableCollection<TaskDetailsEx> _scheduleItems;
      private ObservableCollection<TreeGridRow> _grid;
      private LoadHoopsViewControlParams _loadViewParams;
      private HashSet<string> _viewerSelectedIds;
      private ObservableCollection<object> _treeGridSelectedItems;
      private ObservableCollection<object> _scheduleSelectedItems = new ObservableCollection<object>();
      private ObservableCollection<CompareItem> _compareItems;
      private CancellationTokenSource _publishCancellation;
      private ObservableCollection<TaskDetailsEx> _scheduleItemsFiltered;
      private Details _instanceProperties;

      /// <summary>
      /// The filtered Gantt chart's tasks by their codes.
      /// </summary>
      private Dictionary<string, TaskDetailsEx> _filteredTaskCodeToTaskDict = new Dictionary<string, TaskDetailsEx>();

      /// <summary>
      /// The inventory's element rows by their viewer id.
      /// </summary>
      private Dictionary<string, SchIntTreeGridRow> _rowsByViewerId = new Dictionary<string, SchIntTreeGridRow>();

      #endregion

      #region Events

      public event PropertyChangedEventHandler PropertyChanged;

      #endregion

      #region Commands

      public ICommand OpenRennotorSchIntFileCommand { get; private set; }
      public ICommand SaveRennotorSchIntFileCommand { get; private set; }
      public ICommand OpenScheduleDialogCommand { get; private set; }
      public ICommand OpenAssembleDialogCommand { get; private set; }
      public ICommand OpenSchToRennotorMappingDialogCommand { get; private set; }
      public ICommand GanttExpandAllCommand { get; private set; }
      public ICommand GanttCollapseAllCommand { get; private set; }
      public ICommand TreeGridExpandAllCommand { get; private set; }
      public ICommand TreeGridCollapseAllCommand { get; private set; }
      public ICommand CreateLinkCommand { get; private set; }
      public ICommand DeleteSelectedLinksCommand { get; private set; }
      public ICommand DeleteAllLinksCommand { get; private set; }
      public ICommand PublishCommand { get; private set; }
      public ICommand CancelCommand { get; private set; }
      public ICommand CompareCommand { get; private set; }
      public ICommand ShowCompareCommand { get; private set; }
      public ICommand UpdateCommand { get; private set; }
      public ICommand CommitCommand { get; private set; }
      public ICommand ShowAllCommand { get; private set; }
      public ICommand ShowSelectedCommand { get; private set; }
      public ICommand ShowScheduledCommand { get; private set; }
      public ICommand HideAllCommand { get; private set; }
      public ICommand HideSelectedCommand { get; private set; }
      public ICommand HideScheduledCommand { get; private set; }
      public ICommand FindInvalidTasksCommand { get; private set; }
      public ICommand CreateLookaheadViewCommand { get; private set; }
      public ICommand FilterScheduleCommand { get; private set; }
      public ICommand ClearFilterCommand { get; private set; }
      public ICommand SetStartDateCommand { get; private set; }
      public ICommand PropertiesCommand { get; private set; }
      public ICommand SelectByPropertyCommand { get; private set; }
      public ICommand PinPropertiesCommand { get; private set; }
      public ICommand ReviewCommand { get; private set; }

      #endregion

      #region Constructors

      public MainWindowVM()
      {
         OpenRennotorSchIntFileCommand = new OpenRennotorSchIntFileCommand(this);
         SaveRennotorSchIntFileCommand = new SaveRennotorSchIntFileCommand(this);
         OpenScheduleDialogCommand = new OpenScheduleDialogCommand(this);
         OpenAssembleDialogCommand = new OpenAssembleDialogCommand(this);
         OpenSchToRennotorMappingDialogCommand = new OpenSchToRennotorMappingDialogCommand(this);
         GanttExpandAllCommand = new GanttExpandAllCommand(this);
         GanttCollapseAllCommand = new GanttCollapseAllCommand(this);
         TreeGridExpandAllCommand = new TreeGridExpandAllCommand(this);
         TreeGridCollapseAllCommand = new TreeGridCollapseAllCommand(this);
         CreateLinkCommand = new CreateLinkCommand(this);
         DeleteSelectedLinksCommand = new DeleteSelectedLinksCommand(this);
         DeleteAllLinksCommand = new DeleteAllLinksCommand(this);
         PublishCommand = new PublishCommand(this);
         CancelCommand = new CancelCommand(this);
         CompareCommand = new CompareCommand(this);
         ShowCompareCommand = new ShowCompareCommand(this);
         UpdateCommand = new UpdateCommand(this);
         CommitCommand = new CommitCommand(this);
         ShowAllCommand = new ShowAllCommand(this);
         ShowSelectedCommand = new ShowSelectedCommand(this);
         ShowScheduledCommand = new ShowScheduledCommand(this);
         HideAllCommand = new HideAllCommand(this);
         HideSelectedCommand = new HideSelectedCommand(this);
         HideScheduledCommand = new HideScheduledCommand(this);
         FindInvalidTasksCommand = new FindInvalidTasksCommand(this);
         CreateLookaheadViewCommand = new CreateLookaheadViewCommand(this);
         FilterScheduleCommand = new FilterScheduleCommand(this);
         ClearFilterCommand = new ClearFilterCommand(this);
         SetStartDateCommand = new SetStartDateCommand(this);
         PropertiesCommand = new PropertiesCommand(this);
         SelectByPropertyCommand = new SelectByPropertyCommand(this);
         PinPropertiesCommand = new PinPropertiesCommand(this);
         ReviewCommand = new ReviewCommand(this);
      }

      #endregion

      #region Methods

      /// <summary>
      /// The data source for the type of the connection settings.
      /// </summary>
      internal static ScheduleDataSource GetScheduleDataSource(DBLoginParams dbLoginParams)
      {
         switch (dbLoginParams.DBType)
         {
            case P6DBType.Oracle:
               return new P6OracleScheduleDatabase(dbLoginParams);
            case P6DBType.SQLite:
               return new P6SQLiteScheduleDatabase(dbLoginParams);
            case P6DBType.SQLServer:
               return new P6SQLServerScheduleDatabase(dbLoginParams);
            case P6DBType.CloudServer:
               return new P6WebServices(dbLoginParams);
            case P6DBType.XER:
               return new P6XERFile(dbLoginParams);
            default:
               throw new ScheduleIntegratorException("Unrecognized database type.");
         }
      }

      /// <summary>
      /// Shows the model project and view and the schedule project that are chosen.
      /// </summary>
      internal void RefreshWindowTitle()
      {
         string title = "Schedule Integrator";
         if (SchIntSettings.AssembleViewName != null)
            title += $" - {SchIntSettings.AssembleProjectName}/{SchIntSettings.AssembleViewName}";
         if (SchIntSettings.ScheduleProjectName != null)
            title += $" - {SchIntSettings.ScheduleProjectName}";
         Title = title;
      }

      /// <summary>
      /// Loads the schedule project of the settings off the UI thread into the Gantt chart, fills
      /// the mapping choices and then loads the task relationships.
      /// </summary>
      internal async Task OpenSchedule()
      {
         IsBusy = true;
         try
         {
            ScheduleDataSource scheduleDataSource = GetScheduleDataSource(SchIntSettings.DBLoginParams);
            int projId = SchIntSettings.ScheduleProjectId;
            List<TaskDetailsEx> tasks = await Task.Run(() => scheduleDataSource.Load(projId));
            SchToRennotorMapping.ScheduleActivityPropIdToInstDict =
               ScheduleActivityProps.ScheduleProperties.ToDictionary(p => p.Id);
            SchToRennotorMapping.ScheduleActivityCodeTypeIdToInstDict =
               await Task.Run(() => scheduleDataSource.GetScheduleActivityCodeTypeIdToInstDict(projId));
            ScheduleDataSource = scheduleDataSource;
            UpdatedTasks = new List<TaskDetailsEx>();
            ScheduleItems = new ObservableCollection<TaskDetailsEx>(tasks);
            InFilterScheduleMode = false;
            await Task.Run(() => scheduleDataSource.LoadTaskRelationships(projId));
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
         finally
         {
            IsBusy = false;
         }
      }

      /// <summary>
      /// Shows the view's grid as the inventory tree, loads the view into the viewer and makes
      /// the project's properties the mapping choices.
      /// </summary>
      internal void OpenAssemble(FederatedView view)
      {
         try
         {
            FederatedGrid grid = AssembleM.GetGrid(view);
            SchToRennotorMapping.RennotorPropIdToInstDict =
               AssembleM.GetProperties(view.ProjectId).ToDictionary(p => p.Id);
            AssembleView = view;
            Grid = GetInventory(grid, view);
            SelectElements(Enumerable.Empty<SchIntTreeGridRow>(), FocusControl.None);
            LoadViewParams = new LoadHoopsViewControlParams
            {
               Client = AssembleM.Client, FederatedView = view, ModelIds = view.ModelIds
            };
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
      }

      /// <summary>
      /// Builds the tree from the grid rows: a row with no model version is a group row, and each
      /// row hangs under the last group row of the level above its own.
      /// </summary>
      private ObservableCollection<TreeGridRow> GetInventory(FederatedGrid grid, FederatedView view)
      {
         var roots = new ObservableCollection<TreeGridRow>();
         var groups = new List<SchIntTreeGridNode>();
         _rowsByViewerId = new Dictionary<string, SchIntTreeGridRow>();
         foreach (Dictionary<string, string> row in grid.Rows)
         {
            int level = int.Parse(row[TreeGridRow._treeLevel]);
            SchIntTreeGridNode parent = level > 0 ? groups[level - 1] : null;
            TreeGridRow treeGridRow;
            if (string.IsNullOrEmpty(row[TreeGridRow._modelVersionId]))
            {
               var group = new SchIntTreeGridNode(row, grid.Columns, parent);
               groups.RemoveRange(level, groups.Count - level);
               groups.Add(group);
               treeGridRow = group;
            }
            else
            {
               var element = new SchIntTreeGridRow(row, grid.Columns, parent, view);
               _rowsByViewerId[element.AssembleId.ViewerId] = element;
               treeGridRow = element;
            }
            if (parent == null)
               roots.Add(treeGridRow);
            else
               parent.AddChild(treeGridRow);
         }
         return roots;
      }

      /// <summary>
      /// Chooses the integration file to open.
      /// </summary>
      internal Task OpenRennotorSchIntFile()
      {
         var openFileDialog = new System.Windows.Forms.OpenFileDialog { Filter = _fileFilter };
         if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            return Task.CompletedTask;
         return OpenRennotorSchIntFile(openFileDialog.FileName);
      }

      /// <summary>
      /// Reads the integration settings, mappings included, and opens their model view and
      /// schedule again.
      /// </summary>
      internal async Task OpenRennotorSchIntFile(string fileName)
      {
         try
         {
            SchIntSettings = JsonSerializer.Deserialize<SchIntSettings>(File.ReadAllText(fileName), _settingsJson);
            RefreshWindowTitle();
            if (SchIntSettings.AssembleLoginParams != null)
            {
               AssembleM.Login(SchIntSettings.AssembleLoginParams.URI);
               OpenAssemble(AssembleM.GetViews(SchIntSettings.AssembleProjectId)
                  .Single(v => v.Id == SchIntSettings.AssembleViewId));
            }
            if (SchIntSettings.DBLoginParams != null)
               await OpenSchedule();
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
      }

      /// <summary>
      /// Chooses the integration file to save.
      /// </summary>
      internal void SaveRennotorSchIntFile()
      {
         var saveFileDialog = new System.Windows.Forms.SaveFileDialog { Filter = _fileFilter, DefaultExt = ".json" };
         if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            SaveRennotorSchIntFile(saveFileDialog.FileName);
      }

      /// <summary>
      /// Writes the integration settings; the schedule password only in its protected form.
      /// </summary>
      internal void SaveRennotorSchIntFile(string fileName)
      {
         try
         {
            File.WriteAllText(fileName, JsonSerializer.Serialize(SchIntSettings, _settingsJson));
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
      }

      /// <summary>
      /// Adds the selected tasks' codes to the links of each selected element.
      /// </summary>
      internal void CreateLink()
      {
         List<string> codes = SelectedTaskCodes();
         WriteActivityIds(SelectedElements(), activityCodes => activityCodes.Append(codes));
      }

      /// <summary>
      /// Takes the selected tasks' codes out of every element that carries them.
      /// </summary>
      internal void DeleteSelectedLinks()
      {
         List<string> codes = SelectedTaskCodes();
         WriteActivityIds(_rowsByViewerId.Values.Where(r => new ActivityCodes(r.ActivityID).Codes.Overlaps(codes)),
                          activityCodes => activityCodes.Delete(codes));
      }

      /// <summary>
      /// Takes all links out of the selected elements.
      /// </summary>
      internal void DeleteAllLinks()
      {
         WriteActivityIds(SelectedElements(), activityCodes => activityCodes.Delete(null));
      }

      /// <summary>
      /// Changes the links of the elements and writes each element's ActivityID, codes of tasks
      /// in start order, to the model server and to its row.
      /// </summary>
      private void WriteActivityIds(IEnumerable<SchIntTreeGridRow> rows, Action<ActivityCodes> change)
      {
         try
         {
            Dictionary<string, TaskDetailsEx> taskCodeToTaskDict = ScheduleDataSource.GetTaskCodeToTaskDict();
            var activityIds = new Dictionary<SchIntTreeGridRow, string>();
            foreach (SchIntTreeGridRow row in rows)
            {
               var activityCodes = new ActivityCodes(row.ActivityID);
               change(activityCodes);
               activityIds[row] = activityCodes.ToPropertyString(taskCodeToTaskDict) ?? "";
            }
            AssembleM.SetPropertyValues(SchIntTreeGridRow._activityId,
               activityIds.ToDictionary(a => a.Key.AssembleId, a => a.Value));
            foreach (var activityId in activityIds)
               activityId.Key.SetActivityId(activityId.Value);
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
      }

      /// <summary>
      /// Writes the mapped schedule values of each selected element with links into its model
      /// properties, off the UI thread; Cancel stops it between elements.
      /// </summary>
      internal async Task Publish()
      {
         _publishCancellation = new CancellationTokenSource();
         CancellationToken cancellation = _publishCancellation.Token;
         IsBusy = true;
         IsPublishing = true;
         try
         {
            List<SchIntTreeGridRow> elements = SelectedElements().ToList();
            List<SchToRennotorMapping> mappings = SchIntSettings.SchToAssblMappings;
            int projId = SchIntSettings.ScheduleProjectId;
            await Task.Run(() =>
            {
               Dictionary<int, Dictionary<int, int>> codeIds =
                  ScheduleDataSource.GetScheduleActivityCodeIds(mappings, projId);
               Dictionary<int, string> codeValues = ScheduleDataSource.GetActvityCodeIdToValues(mappings, projId);
               foreach (SchIntTreeGridRow element in elements)
               {
                  if (cancellation.IsCancellationRequested)
                     return;
                  SchedulePropParams spp = GetSchedulePropParams(element);
                  if (spp == null)
                     continue;
                  foreach (SchToRennotorMapping mapping in mappings)
                     AssembleM.SetPropertyValues(mapping.RennotorPropertyId, new Dictionary<AssembleId, string>
                     {
                        [element.AssembleId] = GetPublishValue(mapping, spp, codeIds, codeValues)
                     });
               }
            });
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
         finally
         {
            IsPublishing = false;
            IsBusy = false;
         }
      }

      internal void Cancel()
      {
         _publishCancellation?.Cancel();
      }

      /// <summary>
      /// The element's linked tasks in start order, and the first of them not yet complete as the
      /// next task; null when no task is linked.
      /// </summary>
      private SchedulePropParams GetSchedulePropParams(SchIntTreeGridRow element)
      {
         Dictionary<string, TaskDetailsEx> taskCodeToTaskDict = ScheduleDataSource.GetTaskCodeToTaskDict();
         List<TaskDetailsEx> tasks = new ActivityCodes(element.ActivityID).Codes.Where(taskCodeToTaskDict.ContainsKey)
            .Select(code => taskCodeToTaskDict[code])
            .OrderBy(t => t.StartDate).ToList();
         return tasks.Count == 0 ? null : new SchedulePropParams(tasks, tasks.FirstOrDefault(t => t.Progress < 100.0));
      }

      /// <summary>
      /// The mapping's value: the activity property's getter, or the code of the activity code
      /// type that the first ("F:") or next ("N:") task has. Dates are written as ISO dates.
      /// </summary>
      private static string GetPublishValue(SchToRennotorMapping mapping, SchedulePropParams spp,
         Dictionary<int, Dictionary<int, int>> codeIds, Dictionary<int, string> codeValues)
      {
         if (mapping.SchPropType == SchToRennotorMappingType.ActivityCode)
         {
            string[] codeType = mapping.SchedulePropertyId.Split(':');
            TaskDetailsEx task = codeType[0] == "F" ? spp.CronTdes.First() : spp.NextTask;
            return task != null && codeIds.TryGetValue(task.TaskId, out Dictionary<int, int> taskCodeIds)
                   && taskCodeIds.TryGetValue(int.Parse(codeType[1]), out int codeId) ? codeValues[codeId] : "";
         }
         var scheduleActivityProp = (ScheduleActivityProp)mapping.ScheduleProp;
         object value = scheduleActivityProp.GetAssembleMethodInfo().Invoke(scheduleActivityProp, new object[] { spp });
         return value is DateTime date ? date.ToString("yyyy-MM-dd") : Convert.ToString(value) ?? "";
      }

      /// <summary>
      /// Compares, for the selected elements, the model values of the mappings that have a task
      /// property with their next task's values, and lists the differences, the values that do
      /// not parse and the codes that no task has.
      /// </summary>
      internal void Compare()
      {
         try
         {
            Dictionary<string, TaskDetailsEx> taskCodeToTaskDict = ScheduleDataSource.GetTaskCodeToTaskDict();
            List<SchToRennotorMapping> mappings = SchIntSettings.SchToAssblMappings
               .Where(m => m.SchPropType == SchToRennotorMappingType.ActivityProp
                           && ScheduleActivityProp.HasTaskDetailsExProperty(m.SchedulePropertyId)).ToList();
            var values = new List<(TaskDetailsEx Task, SchToRennotorMapping Mapping, string Value, AssembleId Id)>();
            var unknownCodes = new List<(string Code, AssembleId Id)>();
            foreach (SchIntTreeGridRow element in SelectedElements())
            {
               unknownCodes.AddRange(new ActivityCodes(element.ActivityID).Codes
                  .Where(c => !taskCodeToTaskDict.ContainsKey(c)).Select(c => (c, element.AssembleId)));
               TaskDetailsEx nextTask = GetSchedulePropParams(element)?.NextTask;
               if (nextTask == null || mappings.Count == 0)
                  continue;
               var properties = AssembleM.GetDetails(element.AssembleId).Properties;
               values.AddRange(mappings.Select(m => (nextTask, m,
                  properties.FirstOrDefault(p => p.Name == m.RennotorPropertyId)?.Value?.ToString() ?? "",
                  element.AssembleId)));
            }
            var compareItems = new ObservableCollection<CompareItem>();
            foreach (var same in values.GroupBy(v => (v.Task, v.Mapping, v.Value)))
            {
               CompareItem compareItem =
                  GetCompareItem(same.Key.Task, same.Key.Mapping, same.Key.Value, same.Select(v => v.Id).ToList());
               if (!compareItem.IsSame())
                  compareItems.Add(compareItem);
            }
            foreach (var code in unknownCodes.GroupBy(c => c.Code))
               compareItems.Add(new CompareItemTaskCode(code.Count(), code.Key, code.Select(c => c.Id).ToList()));
            CompareItems = compareItems;
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
      }

      private static CompareItem GetCompareItem(TaskDetailsEx task, SchToRennotorMapping mapping, string value,
         List<AssembleId> ids)
      {
         try
         {
            Type type = mapping.TaskDetailsExPropInfo.PropertyType;
            if (type == typeof(double) || type == typeof(double?))
               return new CompareItemDouble(task, mapping, ids.Count, value, ids, mapping.TaskDetailsExPropertyId);
            return new CompareItemDateTime(task, mapping, ids.Count, value, ids, mapping.TaskDetailsExPropertyId);
         }
         catch (ScheduleIntegratorException)
         {
            return new CompareItemError(ids.Count, value, ids, mapping.TaskDetailsExPropertyId);
         }
      }

      /// <summary>
      /// Selects the elements of the chosen compare rows, in the viewer too.
      /// </summary>
      internal void ShowCompare(ViewerWindowsFormHost viewerWindowsFormHost)
      {
         SelectElements(TreeGridUpdatesSelectedItems.Where(o => o is CompareItemUpdate || o is CompareItemError)
                                                    .SelectMany(o => ((CompareItem)o).RennotorIds)
                                                    .Select(id => id.ViewerId).Where(_rowsByViewerId.ContainsKey)
                                                    .Select(id => _rowsByViewerId[id]), FocusControl.None);
      }

      internal void Update(SfTreeGrid treeGrid) => UpdateTasks();

      /// <summary>
      /// Writes the model value of each chosen compare row into its task, which then waits in
      /// UpdatedTasks to be committed; the row leaves the list.
      /// </summary>
      internal void UpdateTasks()
      {
         foreach (CompareItemUpdate compareItem in TreeGridUpdatesSelectedItems.OfType<CompareItemUpdate>().ToList())
         {
            compareItem.SchToRennotorMapping.TaskDetailsExPropInfo.SetValue(compareItem.TaskDetailsEx,
               compareItem.GetTaskDetailsUpdateValue());
            if (!UpdatedTasks.Contains(compareItem.TaskDetailsEx))
               UpdatedTasks.Add(compareItem.TaskDetailsEx);
            CompareItems.Remove(compareItem);
         }
      }

      /// <summary>
      /// Sends the updated tasks to the schedule's web services.
      /// </summary>
      internal async Task Commit()
      {
         IsBusy = true;
         try
         {
            await ((P6WebServices)ScheduleDataSource).Commit(UpdatedTasks);
            UpdatedTasks = new List<TaskDetailsEx>();
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
         finally
         {
            IsBusy = false;
         }
      }

      internal void ShowAll(ViewerWindowsFormHost viewer)
      {
         ProcessTreeGridRows(new ShowTreeGridRow(), _rowsByViewerId.Values, viewer);
      }

      internal void ShowSelected(ViewerWindowsFormHost viewer)
      {
         ProcessTreeGridRows(new ShowTreeGridRow(), SelectedElements(), viewer);
      }

      internal void ShowScheduled(ViewerWindowsFormHost viewer)
      {
         ProcessTreeGridRows(new ShowScheduleTreeGridRow(), _rowsByViewerId.Values, viewer);
      }

      internal void HideAll(ViewerWindowsFormHost viewer)
      {
         ProcessTreeGridRows(new HideTreeGridRow(), _rowsByViewerId.Values, viewer);
      }

      internal void HideSelected(ViewerWindowsFormHost viewer)
      {
         ProcessTreeGridRows(new HideTreeGridRow(), SelectedElements(), viewer);
      }

      internal void HideScheduled(ViewerWindowsFormHost viewer)
      {
         ProcessTreeGridRows(new HideScheduledTreeGridRow(), _rowsByViewerId.Values, viewer);
      }

      /// <summary>
      /// Among the selected elements, shows those with a code that no schedule task has and hides
      /// the others.
      /// </summary>
      internal void FindInvalidTasks(ViewerWindowsFormHost viewer)
      {
         var findInvalid =
            new FindTreeGridRowsWithInvalidTasks(new HashSet<string>(ScheduleDataSource.GetTaskCodeToTaskDict().Keys));
         List<SchIntTreeGridRow> selected = SelectedElements().ToList();
         ProcessTreeGridRows(new HideTreeGridRow(),
            selected.Where(r => !findInvalid.IncludeTreeGridRowForProcessing(r)), viewer);
         ProcessTreeGridRows(findInvalid, selected, viewer);
      }

      /// <summary>
      /// Shows the elements linked to tasks active in the weeks ahead of the start-date filter's
      /// date and hides the others.
      /// </summary>
      internal void CreateLookaheadView(ViewerWindowsFormHost viewer)
      {
         DateTime start = GanttTaskStartDateFilter;
         DateTime end = start.AddDays(7 * WeeksLookAhead);
         Dictionary<string, TaskDetailsEx> taskCodeToTaskDict = ScheduleDataSource.GetTaskCodeToTaskDict();
         bool IsActive(SchIntTreeGridRow row) =>
            new ActivityCodes(row.ActivityID).Codes.Where(taskCodeToTaskDict.ContainsKey)
               .Any(c => taskCodeToTaskDict[c].StartDate <= end && taskCodeToTaskDict[c].FinishDate >= start);
         ProcessTreeGridRows(new HideTreeGridRow(), _rowsByViewerId.Values.Where(r => !IsActive(r)), viewer);
         ProcessTreeGridRows(new ShowTreeGridRow(), _rowsByViewerId.Values.Where(IsActive), viewer);
      }

      /// <summary>
      /// Runs the processor over the rows it takes, then shows or hides their elements in the
      /// viewer, and shows the inventory's rows anew with their styles.
      /// </summary>
      private void ProcessTreeGridRows(ITreeGridRowProcessor processor, IEnumerable<TreeGridRow> rows,
         ViewerWindowsFormHost viewer)
      {
         var processedItems = new HashSet<AssembleId>();
         foreach (TreeGridRow row in rows.Where(processor.IncludeTreeGridRowForProcessing).ToList())
            processor.ProcessTreeGridRow(row, processedItems);
         processor.SetVisibility(viewer?.Child as HoopsViewControl,
            new HashSet<string>(processedItems.Select(id => id.ViewerId)));
         Grid = new ObservableCollection<TreeGridRow>(Grid);
      }

      /// <summary>
      /// Shows in the filtered Gantt chart the tasks whose name holds the filter text and, where
      /// checked, that start on or after the start date and finish on or before the end date,
      /// with their WBS nodes.
      /// </summary>
      internal void FilterSchedule()
      {
         _filteredTaskCodeToTaskDict = new Dictionary<string, TaskDetailsEx>();
         bool Matches(TaskDetailsEx task) =>
            (string.IsNullOrWhiteSpace(GanttTaskNameFilter)
               || task.TaskName.Contains(GanttTaskNameFilter.Trim(), StringComparison.CurrentCultureIgnoreCase))
            && (!GanttTaskStartDateFilterIsChecked || task.StartDate.Date >= GanttTaskStartDateFilter.Date)
            && (!GanttTaskEndDateFilterIsChecked || task.FinishDate.Date <= GanttTaskEndDateFilter.Date);
         TaskDetailsEx Filter(TaskDetailsEx node)
         {
            if (node.TaskCode != null)
            {
               if (!Matches(node))
                  return null;
               return _filteredTaskCodeToTaskDict[node.TaskCode] = Copy(node);
            }
            List<TaskDetailsEx> children =
               node.Child.Cast<TaskDetailsEx>().Select(Filter).Where(c => c != null).ToList();
            if (children.Count == 0)
               return null;
            TaskDetailsEx wbs = Copy(node);
            children.ForEach(wbs.Child.Add);
            return wbs;
         }
         ScheduleItemsFiltered =
            new ObservableCollection<TaskDetailsEx>(ScheduleItems.Select(Filter).Where(t => t != null));
         InFilterScheduleMode = true;
      }

      /// <summary>
      /// A task with the same values, outside the schedule's tree.
      /// </summary>
      private static TaskDetailsEx Copy(TaskDetailsEx task)
      {
         var copy = new TaskDetailsEx();
         foreach (var property in typeof(TaskDetailsEx).GetProperties().Where(p => p.SetMethod?.IsPublic == true))
            property.SetValue(copy, property.GetValue(task));
         return copy;
      }

      internal void ClearFilter()
      {
         InFilterScheduleMode = false;
      }

      /// <summary>
      /// Starts the chart at the start-date filter's date.
      /// </summary>
      internal void SetStartDate(GanttControlEx ganttControl)
      {
         ganttControl.StartTime = GanttTaskStartDateFilter;
      }

      /// <summary>
      /// Shows the details of the one selected element.
      /// </summary>
      internal void ShowProperties()
      {
         try
         {
            InstanceProperties = AssembleM.GetDetails(SelectedElements().Single().AssembleId);
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
      }

      /// <summary>
      /// Selects the elements of the view that have the chosen property values.
      /// </summary>
      internal void SelectByProperties()
      {
         try
         {
            Rule rule = WpfControlLibrary.PropertyRow.GetRule(
               InstancePropertiesSelectedItems.Where(p => p.GetType() == typeof(WpfControlLibrary.PropertyRow)));
            var instanceIds = new HashSet<int>(AssembleM.FindInstances(AssembleView, rule));
            SelectElements(_rowsByViewerId.Values.Where(r => instanceIds.Contains(r.AssembleId.InstanceId)),
               FocusControl.None);
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
      }

      /// <summary>
      /// The rows of the selected elements.
      /// </summary>
      private IEnumerable<SchIntTreeGridRow> SelectedElements()
      {
         return (ViewerSelectedIds ?? new HashSet<string>()).Where(_rowsByViewerId.ContainsKey)
            .Select(id => _rowsByViewerId[id]);
      }

      private List<string> SelectedTaskCodes()
      {
         return ScheduleSelectedItems.OfType<TaskDetailsEx>().Where(t => t.TaskCode != null)
            .Select(t => t.TaskCode).ToList();
      }

      /// <summary>
      /// The element rows of the given rows; a group row stands for the elements under it.
      /// </summary>
      private static IEnumerable<SchIntTreeGridRow> ElementRows(IEnumerable<object> rows)
      {
         foreach (object row in rows ?? Enumerable.Empty<object>())
         {
            if (row is SchIntTreeGridRow element)
               yield return element;
            else if (row is TreeGridNode group && group.Children != null)
               foreach (SchIntTreeGridRow child in ElementRows(group.Children))
                  yield return child;
         }
      }

      /// <summary>
      /// Selects the elements everywhere but in the control they were selected in, and their
      /// linked tasks in the Gantt chart.
      /// </summary>
      private void SelectElements(IEnumerable<SchIntTreeGridRow> rows, FocusControl source)
      {
         List<SchIntTreeGridRow> elements = rows.Distinct().ToList();
         if (source != FocusControl.Viewer)
         {
            _viewerSelectedIds = new HashSet<string>(elements.Select(r => r.AssembleId.ViewerId));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ViewerSelectedIds"));
         }
         if (source != FocusControl.Inventory)
         {
            _treeGridSelectedItems = new ObservableCollection<object>(elements);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TreeGridSelectedItems"));
         }
         Dictionary<string, TaskDetailsEx> tasks = InFilterScheduleMode
            ? _filteredTaskCodeToTaskDict
            : ScheduleDataSource?.GetTaskCodeToTaskDict() ?? new Dictionary<string, TaskDetailsEx>();
         _scheduleSelectedItems = new ObservableCollection<object>(
            elements.SelectMany(r => new ActivityCodes(r.ActivityID).Codes)
               .Distinct().Where(tasks.ContainsKey).Select(code => tasks[code]));
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ScheduleSelectedItems"));
      }

      /// <summary>
      /// Logs the error and shows it to the user.
      /// </summary>
      private void ShowError(Exception ex)
      {
         _logger.Error(ex);
         MessageBox.Show(ScheduleIntegratorException.GetMessage(ex),
            "Error occured", MessageBoxButton.OK, MessageBoxImage.Stop);
      }

      #endregion

      #region Public properties

      public AssembleModel AssembleM { get; } = new AssembleModel();

      public SchIntSettings SchIntSettings { get; internal set; } = new SchIntSettings();

      /// <summary>
      /// The model view that is open.
      /// </summary>
      public FederatedView AssembleView { get; private set; }

      public ScheduleDataSource ScheduleDataSource { get; internal set; }

      public string Title
      {
         get { return _title; }
         private set
         {
            _title = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Title"));
         }
      }

      public bool IsBusy
      {
         get { return _isBusy; }
         private set
         {
            _isBusy = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsBusy"));
         }
      }

      public bool IsPublishing
      {
         get { return _isPublishing; }
         private set
         {
            _isPublishing = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsPublishing"));
         }
      }

      /// <summary>
      /// True while the filtered Gantt chart is shown in place of the full one.
      /// </summary>
      public bool InFilterScheduleMode
      {
         get { return _inFilterScheduleMode; }
         private set
         {
            _inFilterScheduleMode = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("InFilterScheduleMode"));
         }
      }

      /// <summary>
      /// The schedule tasks shown in the Gantt chart: the project node with the WBS and tasks
      /// under it.
      /// </summary>
      public ObservableCollection<TaskDetailsEx> ScheduleItems
      {
         get { return _scheduleItems; }
         private set
         {
            _scheduleItems = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ScheduleItems"));
         }
      }

      /// <summary>
      /// The tasks of the filtered Gantt chart: copies of the tasks the filter keeps, under copies
      /// of their WBS nodes.
      /// </summary>
      public ObservableCollection<TaskDetailsEx> ScheduleItemsFiltered
      {
         get { return _scheduleItemsFiltered; }
         private set
         {
            _scheduleItemsFiltered = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ScheduleItemsFiltered"));
         }
      }

      public string GanttTaskNameFilter { get; set; }
      public bool GanttTaskStartDateFilterIsChecked { get; set; }
      public DateTime GanttTaskStartDateFilter { get; set; }
      public bool GanttTaskEndDateFilterIsChecked { get; set; }
      public DateTime GanttTaskEndDateFilter { get; set; }

      /// <summary>
      /// The details of the element whose properties are shown.
      /// </summary>
      public Details InstanceProperties
      {
         get { return _instanceProperties; }
         private set
         {
            _instanceProperties = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("InstanceProperties"));
         }
      }

      public List<WpfControlLibrary.PropertyRow> InstancePropertiesSelectedItems { get; set; } =
         new List<WpfControlLibrary.PropertyRow>();

      /// <summary>
      /// The inventory tree: group rows with the element rows under them.
      /// </summary>
      public ObservableCollection<TreeGridRow> Grid
      {
         get { return _grid; }
         private set
         {
            _grid = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Grid"));
         }
      }

      public LoadHoopsViewControlParams LoadViewParams
      {
         get { return _loadViewParams; }
         private set
         {
            _loadViewParams = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LoadViewParams"));
         }
      }

      public FocusControl FocusControl { get; set; } = FocusControl.None;

      /// <summary>
      /// The viewer ids of the selected elements. A pick in the viewer selects the elements'
      /// rows and their linked tasks.
      /// </summary>
      public HashSet<string> ViewerSelectedIds
      {
         get { return _viewerSelectedIds; }
         set
         {
            _viewerSelectedIds = value;
            if (FocusControl == FocusControl.Viewer)
               SelectElements(value.Where(_rowsByViewerId.ContainsKey).Select(id => _rowsByViewerId[id]),
                  FocusControl.Viewer);
         }
      }

      /// <summary>
      /// The selected inventory rows. Rows selected in the inventory select their elements (a
      /// group row stands for the elements under it) and their linked tasks.
      /// </summary>
      public ObservableCollection<object> TreeGridSelectedItems
      {
         get { return _treeGridSelectedItems; }
         set
         {
            _treeGridSelectedItems = value;
            if (FocusControl == FocusControl.Inventory)
               SelectElements(ElementRows(value), FocusControl.Inventory);
         }
      }

      /// <summary>
      /// The selected schedule tasks. Tasks selected in the Gantt chart set only these, so that a
      /// link can join the elements chosen before to the tasks chosen now.
      /// </summary>
      public ObservableCollection<object> ScheduleSelectedItems
      {
         get { return _scheduleSelectedItems; }
         set { _scheduleSelectedItems = value; }
      }

      public ObservableCollection<object> TreeGridUpdatesSelectedItems { get; set; }

      /// <summary>
      /// The differences between the model and the schedule that Compare found.
      /// </summary>
      public ObservableCollection<CompareItem> CompareItems
      {
         get { return _compareItems; }
         private set
         {
            _compareItems = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CompareItems"));
         }
      }

      /// <summary>
      /// The tasks changed by Update that Commit has not sent yet.
      /// </summary>
      public List<TaskDetailsEx> UpdatedTasks { get; private set; } = new List<TaskDetailsEx>();

      public IList GanttGridSelectedNodes { get; set; }
      public IList GanttFilteredGridSelectedNodes { get; set; }

      public int WeeksLookAhead { get; set; }

      #endregion
   }
}
