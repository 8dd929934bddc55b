using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows;
using SoftActivate.Licensing;
using YouViewer;

namespace Activation
{
    /// <summary>
    /// Licence and trial gate. A stored licence that fails online validation leads to a prompt or
    /// exit. With no stored key, trial days are counted from folder creation dates.
    /// </summary>
    internal static class LicenseGate
    {
        /// <summary>
        /// The template arguments come from FeatureFlags.GetValue and AppSettings, so changing either
        /// alters how every key is validated online.
        /// </summary>
        static LicenseGate()
        {
            syncRoot = new object();
            trustedDate = DateTime.Now;
            currentDate = DateTime.Now;
            daysUsed = 0;
            trialDays = AppSettings.daysFree;
            licenseStore = LicenseState.GetInstance();
            SoftTemplate = new SoftActivate.Licensing.LicenseTemplate(FeatureFlags.GetValue(112), FeatureFlags.GetValue(116), AppSettings.pk, null, FeatureFlags.GetValue(120), FeatureFlags.GetValue(124), AppSettings.productID.ToString());
        }

        internal static SoftActivate.Licensing.LicenseTemplate SoftTemplate
        {
            get
            {
                return softTemplate;
            }
            set
            {
                softTemplate = value;
            }
        }

        internal static void ShowLicenseRequired()
        {
            RegistrationWindow registrationWindow = new RegistrationWindow();
            registrationWindow.ShowDialog();
            // A null store, an empty key and a failed validation all count as unlicensed here, and
            // each of them ends the application.
            if (licenseStore == null || string.IsNullOrEmpty(licenseStore.LicenseKey) || !licenseStore.isLicensed)
            {
                MessageBox.Show(StringResources.GetString(1) + AppSettings.Version, StringResources.GetString(187), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                AppExit.Exit();
            }
        }

        internal static void ShowTrialReminder()
        {
            RegistrationWindow registrationWindow = new RegistrationWindow();
            registrationWindow.ShowDialog();
            // Unlike ShowLicenseRequired, closing this window while still unlicensed only shows
            // the days left and never exits.
            if (licenseStore == null || string.IsNullOrEmpty(licenseStore.LicenseKey) || !licenseStore.isLicensed)
            {
                MessageBox.Show(StringResources.GetString(218) + (trialDays - daysUsed) + StringResources.GetString(356), StringResources.GetString(377), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            registrationWindow.Close();
        }

        internal static void CheckLicense()
        {
            LoadLicense();
            // An empty key means no licence was loaded, which puts the user on the trial path
            // below.
            if (!string.IsNullOrEmpty(licenseStore.LicenseKey))
            {
                if (!licenseStore.isLicensed)
                {
                    // A key was stored but failed online validation. OK exits, and Cancel opens
                    // registration, which also exits unless a valid licence is entered.
                    if (MessageBox.Show(StringResources.GetString(414), StringResources.GetString(796), MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                    {
                        AppExit.Exit();
                    }
                    else
                    {
                        ShowLicenseRequired();
                    }
                }
            }
            else
            {
                try
                {
                    // The earliest creation time among these folders and the temp folder becomes
                    // the trial start. The default is now, so if none of them can be read,
                    // daysUsed comes out as 0.
                    try
                    {
                        if (Directory.Exists(AppSettings.CommonPath))
                        {
                            trustedDate = new DirectoryInfo(AppSettings.CommonPath).CreationTime;
                        }
                        if (Directory.Exists(AppSettings.LocalUserPath))
                        {
                            DateTime creationTime = new DirectoryInfo(AppSettings.LocalUserPath).CreationTime;
                            if (creationTime < trustedDate)
                            {
                                trustedDate = creationTime;
                            }
                        }
                        if (Directory.Exists(AppSettings.UserPath))
                        {
                            DateTime creationTime2 = new DirectoryInfo(AppSettings.UserPath).CreationTime;
                            if (creationTime2 < trustedDate)
                            {
                                trustedDate = creationTime2;
                            }
                        }
                        DateTime creationTime3 = new DirectoryInfo(Path.GetTempPath()).CreationTime;
                        if (creationTime3 < trustedDate)
                        {
                            trustedDate = creationTime3;
                        }
                    }
                    catch
                    {
                    }
                    // For example, with a trial start 10.9 days ago, TotalDays is 10.9 and
                    // daysUsed truncates to 10. With a 14-day trial, 4 days remain.
                    currentDate = DateTime.Now;
                    daysUsed = (int)(currentDate - trustedDate).TotalDays;
                    // The comparison is strictly greater, so the day when daysUsed equals
                    // trialDays still counts as inside the trial.
                    if (daysUsed > trialDays)
                    {
                        if (MessageBox.Show(StringResources.GetString(849), StringResources.GetString(1125), MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                        {
                            AppExit.Exit();
                        }
                        else
                        {
                            ShowLicenseRequired();
                        }
                    }
                    else if (MessageBox.Show(StringResources.GetString(1152) + (trialDays - daysUsed) + StringResources.GetString(1221), StringResources.GetString(1493), MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                    {
                        ShowTrialReminder();
                    }
                }
                catch
                {
                    MessageBox.Show(StringResources.GetString(1528) + AppSettings.Version, StringResources.GetString(1682), MessageBoxButton.OK, MessageBoxImage.Error);
                    AppExit.Exit();
                }
            }
        }

        /// <summary>
        /// Returns the path unchanged, so callers can use the result directly.
        /// </summary>
        internal static string EnsureDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        /// <summary>
        /// Each folder is created on its own. A failure on one is swallowed and does not stop the
        /// others.
        /// </summary>
        internal static void EnsureUserDirectories()
        {
            try
            {
                EnsureDirectory(AppSettings.UserPath);
            }
            catch (Exception)
            {
            }
            try
            {
                EnsureDirectory(AppSettings.LocalUserPath);
            }
            catch (Exception)
            {
            }
            try
            {
                EnsureDirectory(AppSettings.CommonPath);
            }
            catch (Exception)
            {
            }
            try
            {
                EnsureDirectory(AppSettings.FfmpegPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception, including a null licInfo or a network failure, is reported as invalid and
        /// never thrown.
        /// </summary>
        internal static bool ValidateOnline(LicenseInfo licInfo)
        {
            bool flag = false;
            try
            {
                LicensingClient licensingClient = new LicensingClient(SoftTemplate, licInfo.LicenseKey, null, licInfo.ActivationKey, licInfo.HardwareId);
                licensingClient.TimeValidationMethod = (TIME_VALIDATION_METHOD)FeatureFlags.GetValue(64);
                flag = licensingClient.IsLicenseValid();
            }
            catch (Exception)
            {
            }
            return flag;
        }

        /// <summary>
        /// Fills the shared LicenseState from the key file. isLicensed is only ever set to true
        /// here, never cleared. A missing or unreadable file leaves the state untouched.
        /// </summary>
        internal static void LoadLicense()
        {
            if (!File.Exists(AppSettings.CommonKeyFilePath))
            {
                return;
            }
            try
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // The binder limits deserialization to LicenseInfo. Any other type in the file
                // throws and is swallowed by the outer catch.
                binaryFormatter.Binder = new LicenseInfoBinder();
                FileStream fileStream = new FileStream(AppSettings.CommonKeyFilePath, FileMode.Open, FileAccess.Read);
                try
                {
                    bool flag = false;
                    try
                    {
                        // The lock is held across the online validation call, so a concurrent
                        // SaveLicense waits until validation finishes.
                        Monitor.Enter(syncRoot, ref flag);
                        LicenseInfo licenseInfo = (LicenseInfo)binaryFormatter.Deserialize(fileStream);
                        if (licenseInfo != null)
                        {
                            LicenseState licenseState = LicenseState.GetInstance();
                            licenseState.UserName = licenseInfo.UserName;
                            licenseState.LicenseExpirationDate = licenseInfo.LicenseExpirationDate;
                            licenseState.LicenseKey = licenseInfo.LicenseKey;
                            licenseState.ActivationKey = licenseInfo.ActivationKey;
                            licenseState.HardwareId = licenseInfo.HardwareId;
                            licenseState.UserEmail = licenseInfo.UserEmail;
                            if (ValidateOnline(licenseInfo))
                            {
                                licenseState.isLicensed = true;
                            }
                        }
                    }
                    finally
                    {
                        if (flag)
                        {
                            Monitor.Exit(syncRoot);
                        }
                    }
                }
                finally
                {
                    if (fileStream != null)
                    {
                        fileStream.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Overwrites the key file. A null licInfo only shows an error message. I/O failures are
        /// swallowed silently.
        /// </summary>
        internal static void SaveLicense(LicenseInfo licInfo)
        {
            try
            {
                if (licInfo != null)
                {
                    // The folder is created first because FileMode.Create fails when the folder is
                    // missing.
                    EnsureDirectory(AppSettings.CommonPath);
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    FileStream fileStream = new FileStream(AppSettings.CommonKeyFilePath, FileMode.Create);
                    try
                    {
                        bool flag = false;
                        try
                        {
                            Monitor.Enter(syncRoot, ref flag);
                            binaryFormatter.Serialize(fileStream, licInfo);
                        }
                        finally
                        {
                            if (flag)
                            {
                                Monitor.Exit(syncRoot);
                            }
                        }
                        fileStream.Flush();
                    }
                    finally
                    {
                        if (fileStream != null)
                        {
                            fileStream.Dispose();
                        }
                    }
                }
                else
                {
                    MessageBox.Show(StringResources.GetString(1709) + AppSettings.Version, StringResources.GetString(1782), MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns false instead of throwing. File.Delete does not throw when the file is already
        /// absent, so that case returns true.
        /// </summary>
        internal static bool TryDelete(string path)
        {
            bool result;
            try
            {
                File.Delete(path);
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        private sealed class LicenseInfoBinder : SerializationBinder
        {
            /// <summary>
            /// The assembly name is ignored, so only the full type name has to match.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(LicenseInfo).FullName)
                {
                    return typeof(LicenseInfo);
                }
                throw new SerializationException("Unexpected type in license file: " + typeName);
            }
        }

        private static readonly object syncRoot;

        internal static DateTime trustedDate;

        internal static DateTime currentDate;

        internal static int daysUsed;

        internal static int trialDays;

        internal static LicenseState licenseStore;

        private static SoftActivate.Licensing.LicenseTemplate softTemplate;
    }
}
