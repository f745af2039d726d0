/*
 * Backs the window where the user chooses a schedule source: a database type, its connection
 * details, and then a project. Load fills the type list, then reads the P6 bootstrap aliases off
 * the UI thread. It copies any saved login settings into the view model and, if they are complete,
 * fetches the projects and reselects the saved one. Picking an alias or a type rewrites hostname,
 * port, credentials and enabled flags through DbLoginParamsToVMProps and EnableDisableUI. Changing
 * username, password or alias clears the loaded projects, so they must be fetched again through
 * LoadPrimaveraProjects. SchIntSettings must be assigned before Load, which reads it without a
 * null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using ScheduleIntegrator.Commands;
using ScheduleIntegrator.Models;
using NLog;

namespace ScheduleIntegrator.ViewModels
{

   /// <summary>
   /// View model used for the OpenSchedule window.
   /// </summary>
   class OpenScheduleVM : INotifyPropertyChanged
   {
      #region Fields

      private static Logger _logger = LogManager.GetCurrentClassLogger();

      /// <summary>
      /// Load writes this field directly, so the setter's bootstrap lookup and project reset do not
      /// run when saved settings are restored.
      /// </summary>
      private string _databaseAliasName;

      private List<DBType> _dbTypes;
      private DBType _dbType;

      private string _username;
      /// <summary>
      /// Load, DbLoginParamsToVMProps and the DbType setter write this field directly, bypassing
      /// the SecurePassword setter and so leaving the loaded projects in place.
      /// </summary>
      private System.Security.SecureString _securePassword;

      private P6BootStrap _p6BootStrap;

      private bool _p6BootStrapFileLocated;

      #endregion

      #region Events

      public event PropertyChangedEventHandler PropertyChanged;

      #endregion


      #region Commands

      public ICommand OpenCommand { get; private set; }
      public ICommand CancelCommand { get; private set; }
      public ICommand ConnectCommand { get; private set; }

      public ICommand SetInstanceFileNameCommand { get; private set; }
      
      #endregion


      #region Constructors

      /// <summary>
      /// Constructor
      /// </summary>
      public OpenScheduleVM()
      {
         // Each command is handed this instance and calls back into its internal methods and
         // OkToConnect.
         OpenCommand = new OpenScheduleCommand(this);
         CancelCommand = new CancelScheduleCommand(this);
         ConnectCommand = new ConnectScheduleCommand(this);
         SetInstanceFileNameCommand = new SetInstanceFileNameCommand(this);

         _p6BootStrap = new P6BootStrap();
      }

      #endregion


      #region Methods

      /// <summary>
      /// Open a file dialog for the user to choose a file in the case of SQLite or XER schedules.
      /// </summary>
      internal void SetInstanceFileName()
      {
         string filter = "";
         string defaultExtension = "";

         // _dbType must already be set here. For any type other than SQLite or XER, filter and
         // extension stay empty and the dialog opens unfiltered.
         switch (_dbType.Type)
         {
            case P6DBType.SQLite:
               filter = "SQLite database (*.db)|*.db|All files (*.*)|*.*";
               defaultExtension = "*.db";
               break;

            case P6DBType.XER:
               filter = "XER Files (*.xer)|*.xer|All files (*.*)|*.*";
               defaultExtension = "*.xer";
               break;
         }

         var openSQLiteFileDialog =
            new System.Windows.Forms.OpenFileDialog
            {
               Filter = filter,
               DefaultExt = defaultExtension,
               InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)
            };

         // Cancelling the dialog leaves Instance unchanged.
         if (openSQLiteFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
         {
            return;
         }

         Instance = openSQLiteFileDialog.FileName;

         // Instance is an auto-property that raises nothing itself, so the event is raised here to
         // refresh the bound field.
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Instance"));
      }

      /// <summary>
      /// On window load asynchronous method not directly disconnected from the UI thread.
      /// </summary>
      /// <param name="openScheduleWindow"></param>
      internal async Task Load(OpenScheduleWindow openScheduleWindow)
      {
         try
         {
            // The wait cursor is cleared in the finally block, whichever return path is taken and
            // even if an exception escapes.
            Mouse.OverrideCursor = Cursors.Wait;

            _dbTypes = DBLoginParams.GetDBTypes();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DbTypes"));

            try
            {
               // Set to true first so a successful lookup needs no further change; a null result
               // or a ScheduleIntegratorException turns it false, while any other exception leaves
               // Load.
               P6BootStrapFileLocated = true;
               // Reading the bootstrap file runs on a pool thread; the await resumes on the
               // captured context, so the following property writes happen back on the UI thread.
               PMDBS = await Task.Run(() => { return _p6BootStrap.GetPrimaveraDatabases(); });

               if (PMDBS == null)
               {
                  _logger.Warn("Unable to find Primavera configuration file. Is Primavera installed?");
                  P6BootStrapFileLocated = false;
               }
            }
            catch (ScheduleIntegratorException ex)
            {
               _logger.Error(ex);

               P6BootStrapFileLocated = false;
            }

            // Raised even after a failed lookup so the alias list binding refreshes, possibly to
            // null.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PMDBS"));

            _databaseAliasName = SchIntSettings.DatabaseAliasName;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DatabaseAliasName"));

            // With no saved login the form keeps only the type and alias lists.
            if (SchIntSettings.DBLoginParams == null)
            {
               return;
            }

            DbLoginParamsToVMProps(SchIntSettings.DBLoginParams);

            // A server type with no saved password stops here, leaving the user to type the
            // password before connecting.
            if (SchIntSettings.DBLoginParams?.Password == null && DBTypeNeedsUsernamePassword(_dbType.Type))
            {
               return;
            }

            // Only CloudServer, Oracle and SQL Server restore a password; SQLite and XER get null.
            _securePassword = DBTypeNeedsUsernamePassword(_dbType.Type) ? SchIntSettings.DBLoginParams.GetPassword() : null;

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SecurePassword"));

            // Checks the fields that DbLoginParamsToVMProps and the lines above have just filled.
            if (!OkToConnect())
            {
               return;
            }

            try
            {
               // Connects with the saved login object rather than the view-model fields, and runs
               // the project query on a pool thread.
               ScheduleDataSource schDataSource = MainWindowVM.GetScheduleDataSource(SchIntSettings.DBLoginParams);

               List<PrimaveraProject> plist = await Task.Run(() => { return schDataSource.GetPrimaveraProjects().OrderBy(p => p.Name).ToList(); });

               PrimaveraProjects = plist;

               PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PrimaveraProjects"));
            }
            catch (Exception ex)
            {
               _logger.Error(ex);

               // After a failed fetch the error is shown and no project is reselected.
               MessageBox.Show(ScheduleIntegratorException.GetMessage(ex),
                  "Error occured", MessageBoxButton.OK, MessageBoxImage.Stop);

               return;
            }

            // Null when the saved project id is no longer in the list; SingleOrDefault throws if
            // two projects share that id.
            PrimaveraProject = PrimaveraProjects.SingleOrDefault(pr => pr.Id == SchIntSettings.ScheduleProjectId);

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PrimaveraProject"));

            // Asks WPF to re-evaluate every command's CanExecute, since the fields changed without
            // user input.
            CommandManager.InvalidateRequerySuggested();
         }
         finally
         {
            Mouse.OverrideCursor = null;
         }
      }

      /// <summary>
      /// Return true if supplied database type requires a password. Currently false for SQLite and XER and true for all others
      /// </summary>
      /// <param name="type"></param>
      /// <returns></returns>
      private bool DBTypeNeedsUsernamePassword(P6DBType type)
      {
         // CloudServer, Oracle and SQL Server give true; SQLite and XER give false.
         return type == P6DBType.CloudServer || type == P6DBType.Oracle || type == P6DBType.SQLServer ? true : false;
      }

      /// <summary>
      /// Map schedule integrator setting properties from a DBLoginParams object to the view model.
      /// </summary>
      /// <param name="dBLoginParams"></param>
      private void DbLoginParamsToVMProps(DBLoginParams dBLoginParams)
      {
         // Needs _dbTypes loaded first, as Load does. If no entry matches the saved type, _dbType
         // becomes null and the Type access on the next lines throws.
         _dbType = _dbTypes.SingleOrDefault(dbt => dbt.Type == dBLoginParams.DBType);
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DbType"));

         // Only Oracle and SQL Server keep a hostname; CloudServer gets null even though it takes
         // a username.
         Hostname = _dbType.Type == P6DBType.Oracle || _dbType.Type == P6DBType.SQLServer ? dBLoginParams.Hostname : null;
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Hostname"));

         switch (_dbType.Type)
         {
            case P6DBType.Oracle:
               // A saved port of 0 counts as unset: Oracle 0 becomes 1521, SQL Server 0 becomes
               // 1433, and a saved 1522 is kept as is.
               Port = dBLoginParams.Port == 0 ? 1521 : dBLoginParams.Port;
               break;
            case P6DBType.SQLServer:
               Port = dBLoginParams.Port == 0 ? 1433 : dBLoginParams.Port;
               break;
            case P6DBType.SQLite:
            case P6DBType.CloudServer:
            case P6DBType.XER:
               // File-based and cloud sources use no port, and OkToConnect skips the port check
               // for them.
               Port = 0;
               break;
            default:
               throw new ScheduleIntegratorException("Unrecognized database type.");
         }

         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Port"));

         Instance = dBLoginParams.Instance;
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Instance"));

         // Assigned through the field, so unlike the Username setter this does not clear the
         // loaded projects.
         _username = DBTypeNeedsUsernamePassword(_dbType.Type) ? dBLoginParams.Username : null;
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Username"));

         // Raises Port and recomputes the four enabled flags for the new type.
         EnableDisableUI();
      }

      #endregion


      #region Command methods

      /// <summary>
      /// Return true if required settings have been specified and connection can be made.
      /// </summary>
      /// <returns></returns>
      internal bool OkToConnect()
      {
         // Worked case: SQL Server, hostname "db", port 1433, instance and username filled, empty
         // password returns false at the last check.
         if (_dbType == null)
            return false;

         // Hostname is required except for SQLite, CloudServer and XER.
         if (string.IsNullOrWhiteSpace(Hostname) && _dbType.Type != P6DBType.SQLite && _dbType.Type != P6DBType.CloudServer && _dbType.Type != P6DBType.XER)
            return false;

         if (Port <= 0 && _dbType.Type != P6DBType.SQLite && _dbType.Type != P6DBType.CloudServer && _dbType.Type != P6DBType.XER)
            return false;

         // Instance is required for every type; for SQLite and XER it holds the path chosen in
         // SetInstanceFileName.
         if (string.IsNullOrWhiteSpace(Instance))
            return false;

         if (string.IsNullOrWhiteSpace(Username) && DBTypeNeedsUsernamePassword(_dbType.Type))
            return false;

         // A null password and a zero-length one both fail for server types.
         if (!(SecurePassword?.Length > 0) && DBTypeNeedsUsernamePassword(_dbType.Type))
            return false;

         return true;
      }

      /// <summary>
      /// Load the Primavera projects using the connection settings entered by the user.
      /// </summary>
      internal void LoadPrimaveraProjects()
      {
         // Built from the current fields, so DbType must be set. Unlike Load, the query below runs
         // synchronously on the calling thread.
         DBLoginParams dbLoginParams = new DBLoginParams
         {
            DBType = DbType.Type,
            Hostname = Hostname,
            Port = Port,
            Instance = Instance,
            Username = Username
         };

         // For SQLite and XER the password passed on is normally null.
         dbLoginParams.SetPassword(SecurePassword);

         try
         {
            ScheduleDataSource schDataSource = MainWindowVM.GetScheduleDataSource(dbLoginParams);

            // If the connection or query throws, PrimaveraProjects keeps its previous value.
            PrimaveraProjects = schDataSource.GetPrimaveraProjects().OrderBy(p => p.Name).ToList();

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PrimaveraProjects"));
         }
         catch (Exception ex)
         {
            _logger.Error(ex);

            MessageBox.Show(ScheduleIntegratorException.GetMessage(ex),
               "Error occured", MessageBoxButton.OK, MessageBoxImage.Stop);
         }
      }

      #endregion


      #region Public properties

      public System.Windows.Forms.DialogResult DialogResult = System.Windows.Forms.DialogResult.Cancel;

      public SchIntSettings SchIntSettings { get; set; }

      /// <summary>
      /// List of database aliases from the p6 bootstrap file.
      /// </summary>
      public List<string> PMDBS { get; set; }

      /// <summary>
      /// Indicates whether the P6 BootStrap file was located
      /// </summary>
      public bool P6BootStrapFileLocated 
      { 
         get { return _p6BootStrapFileLocated; }
         set 
         { 
            _p6BootStrapFileLocated = value;

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("P6BootStrapFileLocated"));
         }
      }

      public string DatabaseAliasName
      {
         get { return _databaseAliasName; }
         set
         {
            _databaseAliasName = value;

            // A blank alias is stored but triggers no lookup and no reset.
            if (string.IsNullOrWhiteSpace(_databaseAliasName))
               return;

            try
            {
               // Looks the alias up in the bootstrap file and copies its settings over the form.
               DBLoginParams dblp = _p6BootStrap.GetDBLoginParams(_databaseAliasName);

               DbLoginParamsToVMProps(dblp);

               // Replaces the flag EnableDisableUI just set: every type but SQLite, XER included,
               // gets the password box enabled here.
               SecurePasswordEnabled = !(_dbType.Type == P6DBType.SQLite);

               PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SecurePasswordEnabled"));

               // Set Primevera projects to null
               PrimaveraProjects = null;
               // The selected PrimaveraProject is not cleared here, only the list.
               PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PrimaveraProjects"));
            }
            catch (Exception ex)
            {
               _logger.Error(ex);

               MessageBox.Show(ScheduleIntegratorException.GetMessage(ex),
                  "Error occured", MessageBoxButton.OK, MessageBoxImage.Stop);

               return;
            }
         }
      }

      public List<PrimaveraProject> PrimaveraProjects { get; private set; }

      public string Username
      {
         get { return _username; }
         set
         {
            // There is no equality check, so every assignment, even of the same value, clears the
            // project list and selection; the setter does not raise "Username" itself.
            _username = value;

            PrimaveraProject = null;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PrimaveraProject"));

            PrimaveraProjects = null;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PrimaveraProjects"));
         }
      }

      public System.Security.SecureString SecurePassword
      {
         get { return _securePassword; }
         set
         {
            // A reference comparison, so only assigning the same SecureString instance is skipped.
            if (_securePassword == value)
               return;

            _securePassword = value;

            PrimaveraProject = null;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PrimaveraProject"));

            PrimaveraProjects = null;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PrimaveraProjects"));
         }
      }

      public PrimaveraProject PrimaveraProject { get; set; }

      public string Hostname { get; set; }

      public int Port { get; set; }

      public string Instance { get; set; }

      public List<DBType> DbTypes 
      {
         get
         {
            // Returns a copy, so callers cannot change the internal list; null until Load has run.
            var lst = _dbTypes;

            return lst != null ? _dbTypes.ToList() : null;
         }
         set { _dbTypes = value; }
      } 

      public DBType DbType
      {
         get { return _dbType; }
         set
         {
            _dbType = value;

            // SQLite and XER clear the credentials through backing fields, so the project list is
            // not reset; CloudServer keeps them.
            if (_dbType.Type == P6DBType.SQLite || _dbType.Type == P6DBType.XER)
            {
               Hostname = null;
               PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Hostname"));

               _username = null;
               PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Username"));

               _securePassword = null;
               PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SecurePassword"));
            }

            // Every type change overwrites any port the user typed with that type's default.
            switch (_dbType.Type)
            {
               case P6DBType.SQLite:
               case P6DBType.CloudServer:
               case P6DBType.XER:
                  Port = 0;
                  break;
               case P6DBType.Oracle:
                  Port = 1521;
                  break;
               case P6DBType.SQLServer:
                  Port = 1433;
                  break;

               default:
                  throw new ScheduleIntegratorException("Unrecognized database type.");
            }

            EnableDisableUI();
         }
      }

      /// <summary>
      /// Update UI based on database type.
      /// </summary>
      private void EnableDisableUI()
      {
         // Raised here because both callers assign Port without notification.
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Port"));

         // Hostname and port are editable only for Oracle and SQL Server.
         HostnameEnabled = _dbType.Type == P6DBType.Oracle || _dbType.Type == P6DBType.SQLServer ? true : false;
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HostnameEnabled"));

         PortEnabled = _dbType.Type == P6DBType.Oracle || _dbType.Type == P6DBType.SQLServer ? true : false;
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PortEnabled"));

         UsernameEnabled = DBTypeNeedsUsernamePassword(_dbType.Type);
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UsernameEnabled"));

         SecurePasswordEnabled = DBTypeNeedsUsernamePassword(_dbType.Type);
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SecurePasswordEnabled"));
      }

      /// <summary>
      /// Plain auto-properties; their change events are raised by EnableDisableUI and the
      /// DatabaseAliasName setter.
      /// </summary>
      public bool HostnameEnabled { get; set; }
      public bool PortEnabled { get; set; }
      public bool UsernameEnabled { get; set; }
      public bool SecurePasswordEnabled { get; set; }

      #endregion
   }
}
