/*
 * Backs the window that signs in to a model server and then picks a project and one of its views,
 * raising PropertyChanged so bound controls follow each change. Load fills the address list.
 * LoginToAssemble signs in through the AssembleModel and preselects the project and view saved in
 * SchIntSettings. The AssembleProject setter fetches that project's views and always clears the
 * chosen view, so a view can only be picked after its project. DialogResult, Cancel until set,
 * tells the opener how the window ended.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Assemble.Desktop.Login.Models;
using Assemble.Public.Data.Projects;
using NLog;
using ScheduleIntegrator.Commands;
using ScheduleIntegrator.Models;

namespace ScheduleIntegrator.ViewModels
{
   /// <summary>
   /// View model used for the OpenAssemble window: sign-in to a model server, then a project and
   /// a view of it.
   /// </summary>
   class OpenAssembleVM : INotifyPropertyChanged
   {
      #region Fields

      private static Logger _logger = LogManager.GetCurrentClassLogger();

      private string _emailAddress;
      private List<Project> _assembleProjects;
      private Project _assembleProject;
      private List<FederatedView> _assembleViews;
      private FederatedView _assembleView;

      /// <summary>
      /// Kept as a number so that the view model loads where WinForms is absent.
      /// </summary>
      private int _dialogResult = (int)System.Windows.Forms.DialogResult.Cancel;

      #endregion

      #region Events

      public event PropertyChangedEventHandler PropertyChanged;

      #endregion

      #region Commands

      public ICommand ConnectCommand { get; private set; }
      public ICommand LogoutCommand { get; private set; }
      public ICommand CancelCommand { get; private set; }
      public ICommand OpenCommand { get; private set; }

      #endregion

      #region Constructors

      public OpenAssembleVM()
      {
         // The commands are made once here, and their setters are private, so bindings see the
         // same command objects for the life of the window.
         ConnectCommand = new ConnectAssembleCommand(this);
         LogoutCommand = new LogoutAssembleCommand(this);
         CancelCommand = new CancelAssembleCommand(this);
         OpenCommand = new OpenAssembleCommand(this);
      }

      #endregion

      #region Methods

      /// <summary>
      /// Offers the server addresses signed in with before, the saved one first.
      /// </summary>
      internal Task Load(OpenAssembleWindow openAssembleWindow)
      {
         URLs = LoginParamsCache.GetEntries().Select(e => e.URI).ToList();
         // When SchIntSettings, its login params or their URI is null, the first cached address is
         // used instead; with no cache entries either, URL stays null.
         URL = SchIntSettings?.AssembleLoginParams?.URI ?? URLs.FirstOrDefault();
         // URLs and URL raise no PropertyChanged of their own, so both are announced here for the
         // bound controls to refresh.
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(URLs)));
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(URL)));
         // All the work above runs synchronously; the returned Task only lets callers await the
         // method.
         return Task.CompletedTask;
      }

      /// <summary>
      /// Signs in to the server at URL and lists its projects, the saved project and view chosen.
      /// </summary>
      internal void LoginToAssemble()
      {
         // The steps run in this order because each depends on the one before, and the project
         // setter clears AssembleView, so the view is chosen last. If any step throws, the error
         // is shown and values set before it remain, for example a filled EmailAddress with no
         // project list.
         try
         {
            EmailAddress = Assemble.Login(URL);
            AssembleProjects = Assemble.GetProjects();
            // SingleOrDefault gives null when no project has the saved id or SchIntSettings is
            // null, since an int never equals null. It throws if two projects share the id, and
            // the catch reports that.
            AssembleProject = AssembleProjects.SingleOrDefault(p => p.Id == SchIntSettings?.AssembleProjectId);
            // AssembleViews is null when no project was chosen, so the ?. yields no view.
            AssembleView = AssembleViews?.SingleOrDefault(v => v.Id == SchIntSettings?.AssembleViewId);
         }
         catch (Exception ex)
         {
            ShowError(ex);
         }
      }

      internal void LogoutFromAssemble()
      {
         // This is not in a try, so an exception from Logout reaches the caller and the lists stay
         // as they were.
         Assemble.Logout();
         AssembleProjects = null;
         // Through its setter this also clears AssembleViews and AssembleView.
         AssembleProject = null;
      }

      private void ShowError(Exception ex)
      {
         // Logs the whole exception, then shows a modal box with the text
         // ScheduleIntegratorException.GetMessage builds; the call returns once the user presses
         // OK.
         _logger.Error(ex);
         MessageBox.Show(ScheduleIntegratorException.GetMessage(ex),
            "Error occured", MessageBoxButton.OK, MessageBoxImage.Stop);
      }

      #endregion

      #region Public properties

      public System.Windows.Forms.DialogResult DialogResult
      {
         get { return (System.Windows.Forms.DialogResult)_dialogResult; }
         set { _dialogResult = (int)value; }
      }

      /// <summary>
      /// Must be set before signing in or choosing a non-null project; both use it and throw
      /// NullReferenceException when it is null.
      /// </summary>
      public AssembleModel Assemble { get; set; }

      /// <summary>
      /// Optional: when it is null, no saved address, project or view is preselected.
      /// </summary>
      public SchIntSettings SchIntSettings { get; set; }

      public List<string> URLs { get; private set; }

      /// <summary>
      /// The server's address: for the model-server stand-in, the path of its file.
      /// </summary>
      public string URL { get; set; }

      public string EmailAddress
      {
         get { return _emailAddress; }
         set
         {
            _emailAddress = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EmailAddress)));
         }
      }

      public List<Project> AssembleProjects
      {
         get { return _assembleProjects; }
         private set
         {
            _assembleProjects = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AssembleProjects)));
         }
      }

      /// <summary>
      /// Choosing a project lists its views.
      /// </summary>
      public Project AssembleProject
      {
         get { return _assembleProject; }
         set
         {
            _assembleProject = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AssembleProject)));
            // GetViews runs on the calling thread each time, even when the same project is picked
            // again. The chosen view is then cleared because it belonged to the old list.
            AssembleViews = value == null ? null : Assemble.GetViews(value.Id);
            AssembleView = null;
         }
      }

      public List<FederatedView> AssembleViews
      {
         get { return _assembleViews; }
         private set
         {
            _assembleViews = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AssembleViews)));
         }
      }

      public FederatedView AssembleView
      {
         get { return _assembleView; }
         set
         {
            _assembleView = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AssembleView)));
         }
      }

      #endregion
   }
}
