namespace ScheduleIntegrator
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : System.Windows.Application
	{
		private static NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Handles exceptions on the UI thread only. The dialog shows only the outermost Message,
		/// while the log gets the full exception with its inner chain.
		/// </summary>
		private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
		{
			// Log exception
			_logger.Error(e.Exception);

			// Tell the user about it
			System.Windows.MessageBox.Show(
				"An unhandled exception just occured: " + e.Exception.Message,
				"Error Occured",
				System.Windows.MessageBoxButton.OK,
				System.Windows.MessageBoxImage.Warning);

			// Do this so the app continues running
			e.Handled = true;
		}

		internal void Application_Startup(object sender, System.Windows.StartupEventArgs e)
		{
			_logger.Info($"Starting {System.AppDomain.CurrentDomain.FriendlyName}");
		}

		internal void Application_Exit(object sender, System.Windows.ExitEventArgs e)
		{
			_logger.Info($"Exiting {System.AppDomain.CurrentDomain.FriendlyName}");
		}
	}
}
