using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Assemble.Desktop.Common.Models;
using Assemble.Desktop.WpfControl.Models;
using Assemble.Public.Data.Grid;
using Assemble.Public.Data.Projects;
using NLog;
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
      private ObservableCollection<object> _scheduleSelectedItems;

      /// <summary>
      /// The inventory's element rows by their viewer id.
      /// </summary>
      private Dictionary<string, SchIntTreeGridRow> _rowsByViewerId = new Dictionary<string, SchIntTreeGridRow>();

      #endregion

      #region Events

      public event PropertyChangedEventHandler PropertyChanged;

      #endregion

      #region Constructor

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
      }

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

      #endregion

      #region Public properties

      public AssembleModel AssembleM { get; } = new AssembleModel();

      public SchIntSettings SchIntSettings { get; internal set; } = new SchIntSettings();

      /// <summary>
      /// The model view that is open.
      /// </summary>
      public FederatedView AssembleView { get; private set; }

      public ScheduleDataSource ScheduleDataSource { get; private set; }

      public string Title
      {
         get => _title;
         private set { _title = value; OnPropertyChanged(); }
      }

      public bool IsBusy
      {
         get => _isBusy;
         private set { _isBusy = value; OnPropertyChanged(); }
      }

      public bool IsPublishing
      {
         get => _isPublishing;
         private set { _isPublishing = value; OnPropertyChanged(); }
      }

      /// <summary>
      /// True while the filtered Gantt chart is shown in place of the full one.
      /// </summary>
      public bool InFilterScheduleMode
      {
         get => _inFilterScheduleMode;
         private set { _inFilterScheduleMode = value; OnPropertyChanged(); }
      }

      /// <summary>
      /// The schedule tasks shown in the Gantt chart: the project node with the WBS and tasks
      /// under it.
      /// </summary>
      public ObservableCollection<TaskDetailsEx> ScheduleItems
      {
         get => _scheduleItems;
         private set { _scheduleItems = value; OnPropertyChanged(); }
      }

      /// <summary>
      /// The inventory tree: group rows with the element rows under them.
      /// </summary>
      public ObservableCollection<TreeGridRow> Grid
      {
         get => _grid;
         private set { _grid = value; OnPropertyChanged(); }
      }

      public LoadHoopsViewControlParams LoadViewParams
      {
         get => _loadViewParams;
         private set { _loadViewParams = value; OnPropertyChanged(); }
      }

      public FocusControl FocusControl { get; set; } = FocusControl.None;

      /// <summary>
      /// The viewer ids of the selected elements. A pick in the viewer selects the elements'
      /// rows and their linked tasks.
      /// </summary>
      public HashSet<string> ViewerSelectedIds
      {
         get => _viewerSelectedIds;
         set
         {
            _viewerSelectedIds = value;
            if (FocusControl == FocusControl.Viewer)
               SelectElements(value.Where(_rowsByViewerId.ContainsKey).Select(id => _rowsByViewerId[id]), FocusControl.Viewer);
         }
      }

      /// <summary>
      /// The selected inventory rows. Rows selected in the inventory select their elements (a
      /// group row stands for the elements under it) and their linked tasks.
      /// </summary>
      public ObservableCollection<object> TreeGridSelectedItems
      {
         get => _treeGridSelectedItems;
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
         get => _scheduleSelectedItems;
         set => _scheduleSelectedItems = value;
      }

      public ObservableCollection<object> TreeGridUpdatesSelectedItems { get; set; }

      public IList GanttGridSelectedNodes { get; set; }
      public IList GanttFilteredGridSelectedNodes { get; set; }

      public int WeeksLookAhead { get; set; }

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
            SchToRennotorMapping.ScheduleActivityPropIdToInstDict = ScheduleActivityProps.ScheduleProperties.ToDictionary(p => p.Id);
            SchToRennotorMapping.ScheduleActivityCodeTypeIdToInstDict =
               await Task.Run(() => scheduleDataSource.GetScheduleActivityCodeTypeIdToInstDict(projId));
            ScheduleDataSource = scheduleDataSource;
            ScheduleItems = new ObservableCollection<TaskDetailsEx>(tasks);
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
            SchToRennotorMapping.RennotorPropIdToInstDict = AssembleM.GetProperties(view.ProjectId).ToDictionary(p => p.Id);
            AssembleView = view;
            Grid = GetInventory(grid, view);
            SelectElements(Enumerable.Empty<SchIntTreeGridRow>(), FocusControl.None);
            LoadViewParams = new LoadHoopsViewControlParams { Client = AssembleM.Client, FederatedView = view, ModelIds = view.ModelIds };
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
               OpenAssemble(AssembleM.GetViews(SchIntSettings.AssembleProjectId).Single(v => v.Id == SchIntSettings.AssembleViewId));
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
            OnPropertyChanged(nameof(ViewerSelectedIds));
         }
         if (source != FocusControl.Inventory)
         {
            _treeGridSelectedItems = new ObservableCollection<object>(elements);
            OnPropertyChanged(nameof(TreeGridSelectedItems));
         }
         Dictionary<string, TaskDetailsEx> tasks = ScheduleDataSource?.GetTaskCodeToTaskDict() ?? new Dictionary<string, TaskDetailsEx>();
         _scheduleSelectedItems = new ObservableCollection<object>(elements.SelectMany(r => new ActivityCodes(r.ActivityID).Codes)
                                                                           .Distinct().Where(tasks.ContainsKey).Select(code => tasks[code]));
         OnPropertyChanged(nameof(ScheduleSelectedItems));
      }

      /// <summary>
      /// Logs the error and shows it to the user.
      /// </summary>
      private void ShowError(Exception ex)
      {
         _logger.Error(ex);
         MessageBox.Show(ScheduleIntegratorException.GetMessage(ex), "Error occured", MessageBoxButton.OK, MessageBoxImage.Stop);
      }

      private void OnPropertyChanged([CallerMemberName] string propertyName = null)
      {
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }

      #endregion
   }
}
