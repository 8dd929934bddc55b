using MahApps.Metro.Controls;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using YouViewer;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Net.Mail;
namespace Activation
{
    public sealed partial class RegistrationWindow : MetroWindow
    {
        /// <summary>
        /// One shared licence state for the whole process, so a reopened window shows the same
        /// licensing status and bound values as the last one.
        /// </summary>
        private static LicenseState vm = LicenseState.GetInstance();
        public RegistrationWindow()
        {
            InitializeComponent();
            DataContext = vm;
            // An already licensed install opens read-only, so the key cannot be activated again
            // from this window.
            if (vm.isLicensed)
            {
                nameTextBox.IsEnabled = false;
                emailTextBox.IsEnabled = false;
                keyTextBox.IsEnabled = false;
                registerButton.IsEnabled = false;
            }
        }

        private void StartRegistration()
        {

            // Cleared before the async check starts, so a failed or unfinished activation never
            // leaves an earlier "licensed" flag standing.
            vm.isLicensed = false;
            // The licence is tied to this machine's hardware id and uses the trimmed key as typed,
            // not a bound view-model value.
            vm.licensingClient = new SoftActivate.Licensing.LicensingClient(StringResources.GetString(1823), SoftActivate.Licensing.KeyHelper.GetCurrentHardwareId(), keyTextBox.Text.Trim(), null, AppSettings.productID);
            vm.licensingClient.TimeValidationMethod = SoftActivate.Licensing.TIME_VALIDATION_METHOD.PREFER_INTERNET_TIME;
            // Handlers are attached to the new client before validation begins, so no result is
            // missed. Each attempt creates a new client, and the old client keeps its own
            // handlers.
            vm.licensingClient.LicensingException += new SoftActivate.Licensing.LicensingExceptionEventHandler(OnLicensingException);
            vm.licensingClient.LicensingComplete += new SoftActivate.Licensing.LicensingCompleteEventHandler(OnLicensingComplete);
            // Returns at once; the outcome arrives only through LicensingComplete or
            // LicensingException.
            vm.licensingClient.BeginValidateLicense();
        }

        void OnLicensingComplete()
        {

            // This handler is not assumed to run on the UI thread, so the window is updated
            // through Dispatcher.Invoke.
            if (vm.licensingClient.IsLicenseValid())
            {
                YouViewer.LicenseInfo li = new YouViewer.LicenseInfo();
                li.UserName = vm.UserName.Trim();
                li.UserEmail = vm.UserEmail.Trim();
                li.LicenseKey = vm.LicenseKey.Trim();
                li.ActivationKey = vm.licensingClient.ActivationKey;
                // The view model keeps the same values that are saved, so the bound UI matches the
                // stored licence.
                vm.ActivationKey = vm.licensingClient.ActivationKey;
                li.HardwareId = vm.licensingClient.HardwareId;
                vm.HardwareId = vm.licensingClient.HardwareId;
                li.LicenseExpirationDate = vm.licensingClient.LicenseExpirationDate;
                vm.LicenseExpirationDate = vm.licensingClient.LicenseExpirationDate;
                // The licence is saved before the flag is set, so isLicensed is true only after
                // the save call returns.
                LicenseGate.SaveLicense(li);
                vm.isLicensed = true;
                object result = Dispatcher.Invoke(new SoftActivate.Licensing.LicensingCompleteEventHandler(OnActivationSucceeded), new object[0]);
                return;
            }
            string errStr;
            DateTime dt;
            switch (vm.licensingClient.LicenseStatus)
            {
                case SoftActivate.Licensing.LICENSE_STATUS.LICENSE_STATUS_REVOKED:
                    errStr = StringResources.GetString(1914);
                    break;

                case SoftActivate.Licensing.LICENSE_STATUS.LICENSE_STATUS_INVALID:
                    errStr = StringResources.GetString(2064);
                    break;

                case SoftActivate.Licensing.LICENSE_STATUS.LICENSE_STATUS_EXPIRED:
                    dt = vm.licensingClient.LicenseExpirationDate;
                    // The expiry date is shown as month, day, year joined by separator strings,
                    // for example 3, 14, 2025.
                    errStr = string.Concat(StringResources.GetString(2208), dt.Month, StringResources.GetString(2289), dt.Day, StringResources.GetString(2289), dt.Year, StringResources.GetString(2292));
                    errStr = errStr + StringResources.GetString(2295);
                    break;

                default:
                    errStr = StringResources.GetString(2366);
                    errStr = errStr + StringResources.GetString(2395);
                    errStr = errStr + StringResources.GetString(2468);
                    break;
            }
            MessageBoxResult mbr = MessageBox.Show(errStr + StringResources.GetString(2567) + AppSettings.Version, StringResources.GetString(2598), MessageBoxButton.OK, MessageBoxImage.Error);
            // The progress bar is collapsed here because no other path ends a failed attempt.
            object failResult = Dispatcher.Invoke(new SoftActivate.Licensing.LicensingCompleteEventHandler(OnActivationFailed), new object[0]);
        }

        void OnActivationSucceeded()
        {

            progressBar.Visibility = Visibility.Collapsed;
            nameTextBox.IsEnabled = true;
            emailTextBox.IsEnabled = true;
            keyTextBox.IsEnabled = true;
            registerButton.IsEnabled = true;
            MessageBoxResult mbr = MessageBox.Show(StringResources.GetString(2647), StringResources.GetString(2716), MessageBoxButton.OK, MessageBoxImage.Information);
            Close();
        }

        void OnActivationFailed()
        {

            progressBar.Visibility = Visibility.Collapsed;
        }

        void OnLicensingException(System.Exception ex)
        {

            vm.isLicensed = false;
            // Passes the exception to the UI thread as the single argument.
            Dispatcher.Invoke(new SoftActivate.Licensing.LicensingExceptionEventHandler(ShowLicensingError), new object[] {
                ex
            }
            );
        }

        void ShowLicensingError(System.Exception ex)
        {

            if (ex != null && string.IsNullOrEmpty(ex.Message) == false && ex.Message.Contains(StringResources.GetString(2753)) == true)
            {
                MessageBox.Show(StringResources.GetString(2778) + AppSettings.Version, StringResources.GetString(2598), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                MessageBoxResult mbr = MessageBox.Show(ex.Message + StringResources.GetString(2567) + AppSettings.Version, StringResources.GetString(2598), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            progressBar.Visibility = Visibility.Collapsed;
        }

        private void OnRegister(object sender, RoutedEventArgs e)
        {

            string key = keyTextBox.Text.Trim();
            string keyPattern = StringResources.GetString(2956);
            Match match = Regex.Match(key, keyPattern);
            // Checks run in order: key pattern, non-empty name, non-empty e-mail, then e-mail
            // syntax. Any failure shows one shared warning.
            if (!match.Success || string.IsNullOrEmpty(nameTextBox.Text.Trim()) || string.IsNullOrEmpty(emailTextBox.Text.Trim()) || IsValidEmail(emailTextBox.Text.Trim()) == false)
            {
                MessageBoxResult mbr = MessageBox.Show(StringResources.GetString(2995), StringResources.GetString(3074), MessageBoxButton.OK, MessageBoxImage.Warning);
                // Marks the click as handled so it goes no further.
                e.Handled = true;
                return;
            }

            // Stays visible until a success, failure or exception handler collapses it.
            progressBar.Visibility = Visibility.Visible;
            StartRegistration();
        }

        static bool IsValidEmail(string email)
        {

            try
            {
                // Any constructor exception, such as a format error, counts as an invalid address.
                // The result is only a syntax check.
                MailAddress addr = new MailAddress(email);
                return true;
            }

            catch
            {
                return false;
            }
        }

        bool IsValidInput(string text)
        {

            Regex regex = new Regex(StringResources.GetString(3129));
            return regex.IsMatch(text);
        }

        private void WebLink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {

            // Opens the link in the default handler through the shell. The window does not
            // navigate itself.
            Process process = Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }
    }
}
