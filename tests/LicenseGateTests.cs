using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Activation;
using Xunit;
using YouViewer;

namespace Activation.Tests
{
    public sealed class LicenseGateTests : IDisposable
    {
        [Serializable]
        private sealed class ForeignRecord
        {
            public string UserName = "intruder";
        }

        public void Dispose()
        {
            LicenseGate.TryDelete(AppSettings.CommonKeyFilePath);
        }

        private static void WriteKeyFile(object content)
        {
            Directory.CreateDirectory(AppSettings.CommonPath);
            using (FileStream stream = new FileStream(AppSettings.CommonKeyFilePath, FileMode.Create))
            {
                new BinaryFormatter().Serialize(stream, content);
            }
        }

        [Fact]
        public void LoadLicenseFillsTheStateFromTheKeyFileButTheServerRefusesIt()
        {
            DateTime expiry = new DateTime(2030, 1, 2);
            WriteKeyFile(new LicenseInfo { UserName = "Ann", UserEmail = "ann@example.org", LicenseKey = "KEY-1", HardwareId = "HW-1", ActivationKey = "ACT-1", LicenseExpirationDate = expiry });

            LicenseGate.LoadLicense();

            LicenseState state = LicenseState.GetInstance();
            Assert.Equal("Ann", state.UserName);
            Assert.Equal("ann@example.org", state.UserEmail);
            Assert.Equal("KEY-1", state.LicenseKey);
            Assert.Equal("HW-1", state.HardwareId);
            Assert.Equal("ACT-1", state.ActivationKey);
            Assert.Equal(expiry, state.LicenseExpirationDate);
            Assert.False(state.isLicensed);
        }

        [Fact]
        public void LoadLicenseLeavesTheStateAloneForAnotherTypeOrNoFile()
        {
            LicenseState state = LicenseState.GetInstance();
            state.UserName = "kept";
            state.LicenseKey = "kept-key";

            WriteKeyFile(new ForeignRecord());
            LicenseGate.LoadLicense();
            Assert.Equal("kept", state.UserName);
            Assert.Equal("kept-key", state.LicenseKey);

            LicenseGate.TryDelete(AppSettings.CommonKeyFilePath);
            LicenseGate.LoadLicense();
            Assert.Equal("kept", state.UserName);
            Assert.Equal("kept-key", state.LicenseKey);
        }

        [Fact]
        public void EnsureUserDirectoriesCreatesTheFolders()
        {
            if (Directory.Exists(AppSettings.FfmpegPath))
            {
                Directory.Delete(AppSettings.FfmpegPath);
            }

            LicenseGate.EnsureUserDirectories();

            Assert.True(Directory.Exists(AppSettings.UserPath));
            Assert.True(Directory.Exists(AppSettings.LocalUserPath));
            Assert.True(Directory.Exists(AppSettings.CommonPath));
            Assert.True(Directory.Exists(AppSettings.FfmpegPath));
        }
    }
}
