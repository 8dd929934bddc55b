using System;
using Activation;
using Xunit;
using YouViewer;

namespace Activation.Tests
{
    public sealed class LicenseStateTests
    {
        private static readonly DateTime Expiry = new DateTime(2030, 1, 2);

        private static LicenseState FullState()
        {
            return new LicenseState { UserName = "Ann", UserEmail = "ann@example.org", LicenseKey = "KEY-1", HardwareId = "HW-1", ActivationKey = "ACT-1", LicenseExpirationDate = Expiry };
        }

        [Fact]
        public void BuildLicenseInfoCarriesAllSixFields()
        {
            LicenseInfo info = FullState().BuildLicenseInfo();

            Assert.Equal("Ann", info.UserName);
            Assert.Equal("ann@example.org", info.UserEmail);
            Assert.Equal("KEY-1", info.LicenseKey);
            Assert.Equal("HW-1", info.HardwareId);
            Assert.Equal("ACT-1", info.ActivationKey);
            Assert.Equal(Expiry, info.LicenseExpirationDate);
        }

        [Fact]
        public void BuildLicenseInfoIsNullWhileAnyTextFieldIsEmpty()
        {
            Action<LicenseState>[] clearers =
            {
                s => s.UserName = "",
                s => s.UserEmail = null,
                s => s.LicenseKey = "",
                s => s.HardwareId = null,
                s => s.ActivationKey = ""
            };
            foreach (Action<LicenseState> clear in clearers)
            {
                LicenseState state = FullState();
                clear(state);
                Assert.Null(state.BuildLicenseInfo());
            }
        }

        [Fact]
        public void SettingAPropertyRaisesPropertyChanged()
        {
            LicenseState state = new LicenseState();
            object sender = null;
            state.PropertyChanged += (s, e) => sender = s;

            state.UserEmail = "ann@example.org";

            Assert.Same(state, sender);
        }
    }
}
