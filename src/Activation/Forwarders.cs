using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using YouViewer;

namespace Activation
{
    internal static class UnitConverter
    {
        internal static void Call(PropertyChangedEventHandler handler, object sender, PropertyChangedEventArgs args)
        {
            handler(sender, args);
        }
    }

    internal static class DataRouter
    {
        internal static PropertyChangedEventArgs Invoke(string propertyName)
        {
            return new PropertyChangedEventArgs(propertyName);
        }
    }

    internal static class LinkLauncher
    {
        internal static void Invoke(string link)
        {
            Process.Start(link);
        }
    }

    internal static class InstanceHolder033
    {
        internal static LicenseInfo Invoke()
        {
            return new LicenseInfo();
        }
    }

    internal static class InstanceHolder097
    {
        internal static bool Invoke(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    internal static class LicenseNameReader
    {
        internal static string Invoke(LicenseState state)
        {
            return state.UserName;
        }
    }

    internal static class LicenseEmailReader
    {
        internal static string Invoke(LicenseState state)
        {
            return state.UserEmail;
        }
    }

    internal static class LicenseCompanyReader
    {
        internal static string Invoke(LicenseState state)
        {
            return state.LicenseKey;
        }
    }

    internal static class InstanceHolder502
    {
        internal static string Invoke(LicenseState state)
        {
            return state.HardwareId;
        }
    }

    internal static class ModelBinder
    {
        internal static string Invoke(LicenseState state)
        {
            return state.ActivationKey;
        }
    }

    internal static class LicenseFieldReader
    {
        internal static DateTime Invoke(LicenseState state)
        {
            return state.LicenseExpirationDate;
        }
    }

    internal static class SharedHolder34
    {
        internal static void Call(LicenseInfo licenseInfo, string userName)
        {
            licenseInfo.UserName = userName;
        }
    }

    internal static class AnimationClock
    {
        internal static void Call(LicenseInfo licenseInfo, string licenseKey)
        {
            licenseInfo.LicenseKey = licenseKey;
        }
    }

    internal static class InstanceHolder049
    {
        internal static void Call(LicenseInfo licenseInfo, string hardwareId)
        {
            licenseInfo.HardwareId = hardwareId;
        }
    }

    internal static class LicenseDateSetter
    {
        internal static void Call(LicenseInfo licenseInfo, string activationKey)
        {
            licenseInfo.ActivationKey = activationKey;
        }
    }

    internal static class InstanceHolder025
    {
        internal static void Call(LicenseInfo licenseInfo, DateTime expirationDate)
        {
            licenseInfo.LicenseExpirationDate = expirationDate;
        }
    }
}
