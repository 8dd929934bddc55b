using SoftActivate.Licensing;
using System;
using System.Diagnostics;
namespace Activation
{
	public sealed class LicenseState : ObservableObject
	{
		internal LicensingClient licensingClient;

		internal bool isLicensed;

		private string version = AppSettings.Version;

		private string userName;

		private string userEmail;

		private string licenseKey;

		private string hardwareId;

		private string activationKey;

		private DateTime licenseExpirationDate;

		private RelayCommand navigateCommand;

		private static LicenseState instance;

		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				userName = value;
				OnPropertyChanged(StringResources.GetString(3275));
			}
		}

		public string UserEmail
		{
			get
			{
				return userEmail;
			}
			set
			{
				userEmail = value;
				OnPropertyChanged(StringResources.GetString(3292));
			}
		}

		public string LicenseKey
		{
			get
			{
				return licenseKey;
			}
			set
			{
				licenseKey = value;
				OnPropertyChanged(StringResources.GetString(3311));
			}
		}

		public string HardwareId
		{
			get
			{
				return hardwareId;
			}
			set
			{
				hardwareId = value;
				OnPropertyChanged(StringResources.GetString(3332));
			}
		}

		public string ActivationKey
		{
			get
			{
				return activationKey;
			}
			set
			{
				activationKey = value;
				OnPropertyChanged(StringResources.GetString(3353));
			}
		}

		public DateTime LicenseExpirationDate
		{
			get
			{
				return licenseExpirationDate;
			}
			set
			{
				licenseExpirationDate = value;
				OnPropertyChanged(StringResources.GetString(3380));
			}
		}

		public string Version
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
				OnPropertyChanged(StringResources.GetString(3423));
			}
		}

		public RelayCommand NavigateCommand
		{
			get
			{
				if (navigateCommand == null)
				{
					// The command is created on first access and the same instance is returned
					// afterwards.
					navigateCommand = new RelayCommand(new Action<object>(Navigate), FeatureFlags.GetValue(316) != 0);
				}
				return navigateCommand;
			}
		}

		public LicenseState()
		{
		}

		private void Navigate(object parameter)
		{
			Process.Start(parameter as string);
		}

		/// <summary>
		/// This is a lazy singleton with no locking, so it should be first reached from a single
		/// thread.
		/// </summary>
		internal static LicenseState GetInstance()
		{
			if (instance == null)
			{
				instance = new LicenseState();
			}
			return instance;
		}

		internal YouViewer.LicenseInfo BuildLicenseInfo()
		{
			YouViewer.LicenseInfo licenseInfo = new YouViewer.LicenseInfo();
			// A licence record is built only when name, email, key and hardware id are all
			// non-empty; otherwise the result is null.
			if (!string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(UserEmail) && !string.IsNullOrEmpty(LicenseKey) && !string.IsNullOrEmpty(HardwareId))
			{
				// The activation key is checked separately, so a record missing it also yields
				// null, and callers must handle that.
				if (!string.IsNullOrEmpty(ActivationKey))
				{
					licenseInfo.UserName = UserName;
					licenseInfo.UserEmail = UserEmail;
					licenseInfo.LicenseKey = LicenseKey;
					licenseInfo.HardwareId = HardwareId;
					licenseInfo.ActivationKey = ActivationKey;
					licenseInfo.LicenseExpirationDate = LicenseExpirationDate;
					// The record is returned only after all six fields have been copied onto it.
					return licenseInfo;
				}
			}
			return null;
		}
	}
}
