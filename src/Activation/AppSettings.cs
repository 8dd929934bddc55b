using System;
using System.IO;
using System.Net;

namespace Activation
{
    internal static class AppSettings
    {
        internal static readonly string Version = typeof(AppSettings).Assembly.GetName().Version.ToString();

        /// <summary>
        /// Trial length in days.
        /// </summary>
        internal static readonly int daysFree = 14;

        /// <summary>
        /// The licence template's public key is not in this source.
        /// </summary>
        internal static readonly string pk = string.Empty;

        /// <summary>
        /// The product's id on the licence server is not in this source.
        /// </summary>
        internal static readonly int productID = 0;

        internal static readonly int DefaultConnectionLimit = ServicePointManager.DefaultPersistentConnectionLimit;

        internal static readonly string CommonPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Activation");

        internal static readonly string LocalUserPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Activation");

        internal static readonly string UserPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Activation");

        internal static readonly string FfmpegPath = Path.Combine(LocalUserPath, "ffmpeg");

        internal static readonly string CommonKeyFilePath = Path.Combine(CommonPath, "license.key");
    }
}
