// Stand-in for the SoftActivate licensing SDK and its licence server, which can't be had here.
// The server always refuses: no key, date, setting or call makes a licence valid.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace SoftActivate.Licensing
{
    public enum TIME_VALIDATION_METHOD
    {
        USE_LOCAL_TIME,
        PREFER_INTERNET_TIME
    }

    public enum LICENSE_STATUS
    {
        LICENSE_STATUS_VALID,
        LICENSE_STATUS_INVALID,
        LICENSE_STATUS_EXPIRED,
        LICENSE_STATUS_REVOKED
    }

    public delegate void LicensingCompleteEventHandler();

    public delegate void LicensingExceptionEventHandler(Exception ex);

    public class LicenseTemplate
    {
        public LicenseTemplate(int groupCount, int charsPerGroup, string publicKey, string privateKey, int keyBits, int signatureBits, string productId)
        {
        }
    }

    public static class KeyHelper
    {
        public static string GetCurrentHardwareId()
        {
            string machine = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion;
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(machine)));
            }
        }
    }

    public class LicensingClient
    {
        public LicensingClient(LicenseTemplate template, string licenseKey, string licenseKeyValidationData, string activationKey, string hardwareId)
        {
            ActivationKey = activationKey;
            HardwareId = hardwareId;
        }

        public LicensingClient(string serverUrl, string hardwareId, string licenseKey, string licenseKeyValidationData, int productId)
        {
            HardwareId = hardwareId;
        }

        public event LicensingCompleteEventHandler LicensingComplete;

        public event LicensingExceptionEventHandler LicensingException;

        public TIME_VALIDATION_METHOD TimeValidationMethod { get; set; }

        public string ActivationKey { get; private set; }

        public string HardwareId { get; private set; }

        public DateTime LicenseExpirationDate { get; }

        public LICENSE_STATUS LicenseStatus { get; } = LICENSE_STATUS.LICENSE_STATUS_INVALID;

        public bool IsLicenseValid()
        {
            return false;
        }

        public void BeginValidateLicense()
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    LicensingComplete?.Invoke();
                }
                catch (Exception ex)
                {
                    LicensingException?.Invoke(ex);
                }
            });
        }
    }
}
