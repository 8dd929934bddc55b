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
    internal static class QuotaMeter
    {
        internal static void Invoke(MainWindow window)
        {
            window.InitializeComponent();
        }
    }

    internal static class ConnectionLimitSetter
    {
        internal static void Invoke(int limit)
        {
            ServicePointManager.DefaultConnectionLimit = limit;
        }
    }

    internal static class InstanceHolder812
    {
        internal static void Invoke(MainWindow window, MainViewModel model)
        {
            window.DataContext = model;
        }
    }

    internal static class EdgeDetector
    {
        internal static ContextMenu Call(Button button)
        {
            return button.ContextMenu;
        }
    }

    internal static class InstanceHolder1172
    {
        internal static void Call(ContextMenu menu, bool isEnabled)
        {
            menu.IsEnabled = isEnabled;
        }
    }

    internal static class GlyphRenderer
    {
        internal static void Call(ContextMenu menu, Button button)
        {
            menu.PlacementTarget = button;
        }
    }

    internal static class PlacementSetter
    {
        internal static void Call(ContextMenu menu, PlacementMode placement)
        {
            menu.Placement = placement;
        }
    }

    internal static class NodeGraph
    {
        internal static void Call(ContextMenu menu, bool isOpen)
        {
            menu.IsOpen = isOpen;
        }
    }

    internal static class PluginLoader
    {
        internal static ObservableCollection<VideoInfoViewModel> Call(MainViewModel model)
        {
            return model.Videos;
        }
    }

    internal static class ZipArchiver
    {
        internal static IEnumerator<VideoInfoViewModel> Call(ObservableCollection<VideoInfoViewModel> videos)
        {
            return videos.GetEnumerator();
        }
    }

    internal static class KeyboardRouter
    {
        internal static bool Call(IEnumerator<VideoInfoViewModel> enumerator)
        {
            return enumerator.MoveNext();
        }
    }

    internal static class SharedHolder21
    {
        internal static VideoInfoViewModel Call(IEnumerator<VideoInfoViewModel> enumerator)
        {
            return enumerator.Current;
        }
    }

    internal static class VideoStatusReader
    {
        internal static string Call(VideoInfoViewModel video)
        {
            return video.Status;
        }
    }

    internal static class TextEquality
    {
        internal static bool Call(string a, string b)
        {
            return a == b;
        }
    }

    internal static class InstanceHolder1203
    {
        internal static void Call(IDisposable disposable)
        {
            disposable.Dispose();
        }
    }

    internal static class InstanceHolder096
    {
        internal static void Call(CancelEventArgs e, bool cancel)
        {
            e.Cancel = cancel;
        }
    }

    internal static class HashLedger
    {
        internal static void Call(Dispatcher dispatcher, Action action, DispatcherPriority priority, object[] args)
        {
            dispatcher.BeginInvoke(action, priority, args);
        }
    }

    internal static class EventHandledSetter
    {
        internal static void Call(RoutedEventArgs e, bool handled)
        {
            e.Handled = handled;
        }
    }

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
