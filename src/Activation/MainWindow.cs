using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Threading;
namespace Activation
{
	[ValueConversion(typeof(bool), typeof(string))]
	public sealed class BoolToStringConverter : IValueConverter
	{
		public BoolToStringConverter()
		{
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// This unboxing cast throws if the bound value is null or not a bool.
			if ((bool)value)
			{
				return StringResources.GetString(3438);
			}
			return StringResources.GetString(3471);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A non-string value becomes null through the as cast and then goes to the second
			// branch.
			if (value as string == StringResources.GetString(3471))
			{
				return FeatureFlags.GetValue(320) != 0;
			}
			return FeatureFlags.GetValue(324) != 0;
		}
	}

	public sealed partial class MainWindow : MahApps.Metro.Controls.MetroWindow
	{
		internal static MainViewModel viewModel = MainViewModel.GetInstance();

		private static Action loadedCallback;

		public MainWindow()
		{
			// Any exception during construction is swallowed, so a failed step leaves the window
			// partly set up with no error raised.
			try
			{
				InitializeComponent();
				ServicePointManager.DefaultConnectionLimit = AppSettings.DefaultConnectionLimit;
				DataContext = MainWindow.viewModel;
				LicenseGate.EnsureUserDirectories();
				MainViewModel.GetInstance().BindCommands();
				StartupTasks.Start();
			}
			catch (Exception)
			{
			}
		}

		private void Help_Click(object sender, RoutedEventArgs e)
		{
			(sender as Button).ContextMenu.IsEnabled = FeatureFlags.GetValue(328) != 0;
			(sender as Button).ContextMenu.PlacementTarget = sender as Button;
			(sender as Button).ContextMenu.Placement = (PlacementMode)FeatureFlags.GetValue(332);
			(sender as Button).ContextMenu.IsOpen = FeatureFlags.GetValue(336) != 0;
		}

		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool showPrompt = (byte)FeatureFlags.GetValue(340) != 0;
			// The loop stops at the first video whose status text matches the resource string, so
			// only one match is needed to change showPrompt.
			IEnumerator<YouViewer.VideoInfoViewModel> enumerator = MainWindow.viewModel.Videos.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					YouViewer.VideoInfoViewModel current = enumerator.Current;
					if (current.Status == StringResources.GetString(3504))
					{
						showPrompt = (byte)FeatureFlags.GetValue(344) != 0;
						break;
					}
				}
			}
			finally
			{
				// The enumerator is disposed in the finally block even when the scan exits early
				// through break.
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			// The first prompt is shown only when showPrompt still holds after the scan.
			if (showPrompt)
			{
				MessageBoxResult messageBoxResult = MessageBox.Show(StringResources.GetString(3527), StringResources.GetString(3759), (MessageBoxButton)FeatureFlags.GetValue(348), (MessageBoxImage)FeatureFlags.GetValue(352));
				if ((int)messageBoxResult == FeatureFlags.GetValue(356))
				{
					// Setting Cancel on the event args keeps the window open, and the return skips
					// the second prompt and the exit call.
					e.Cancel = FeatureFlags.GetValue(360) != 0;
					return;
				}
			}
			// A second prompt appears when the shared view model has not confirmed the close.
			if (!MainViewModel.GetInstance().CloseConfirmed)
			{
				MessageBoxResult messageBoxResult2 = MessageBox.Show(StringResources.GetString(3778), StringResources.GetString(3759), (MessageBoxButton)FeatureFlags.GetValue(364), (MessageBoxImage)FeatureFlags.GetValue(368));
				if ((int)messageBoxResult2 == FeatureFlags.GetValue(372))
				{
					e.Cancel = FeatureFlags.GetValue(376) != 0;
					return;
				}
			}
			// AppExit.Execute runs only when neither prompt cancelled the close.
			AppExit.Execute();
		}

		private static void RunDeferredStartup()
		{
			StartupTasks.RunDeferred();
		}

		private void OnWindowLoaded(object sender, RoutedEventArgs e)
		{
			// The delegate is created once and reused on every later Loaded event.
			if (MainWindow.loadedCallback == null)
			{
				MainWindow.loadedCallback = new Action(MainWindow.RunDeferredStartup);
			}
			// The deferred startup is queued on the window's dispatcher at a set priority, so it
			// runs after loading rather than inside this handler.
			Dispatcher.BeginInvoke(MainWindow.loadedCallback, (DispatcherPriority)FeatureFlags.GetValue(380), null);
		}

		private void btnRegisterLicenseClick(object sender, RoutedEventArgs e)
		{
			RegistrationWindow registrationWindow = new RegistrationWindow();
			registrationWindow.ShowDialog();
			// The click is marked handled so it does not bubble to parent elements.
			e.Handled = FeatureFlags.GetValue(384) != 0;
		}
	}
}
