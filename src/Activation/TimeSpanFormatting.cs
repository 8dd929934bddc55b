using System;
using System.Text;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Xml.Serialization;

namespace Activation
{
    internal static class TimeSpanFormatting
    {
        /// <summary>
        /// Uses the Hours, Minutes and Seconds components, so whole days are dropped: 1 day 2 h
        /// shows as 2 h. A zero or negative span fails every check and returns an empty string.
        /// </summary>
        public static string ToRelativeTime(this TimeSpan b)
        {
            string e = "";
            if (b.Hours > 0)
            {
                e += string.Format(StringResources.GetString(7523), b.Hours);
                // Lower parts are always written once a higher part is present, even when zero,
                // and use the format from resource 7532.
                e += string.Format(StringResources.GetString(7523), b.Minutes.ToString(StringResources.GetString(7532)));
                e += string.Format(StringResources.GetString(7537), b.Seconds.ToString(StringResources.GetString(7532)));
            }
            else if (b.Minutes > 0)
            {
                e += string.Format(StringResources.GetString(7523), b.Minutes);
                e += string.Format(StringResources.GetString(7537), b.Seconds.ToString(StringResources.GetString(7532)));
            }
            else if (b.Seconds > 0)
            {
                e += string.Format(StringResources.GetString(7537), b.Seconds);
            }
            return e;
        }

        /// <summary>
        /// Each nonzero part is added on its own, so 1 h 0 m 5 s yields only the hour and second
        /// pieces.
        /// </summary>
        public static string ToShortRelativeTime(this TimeSpan b)
        {
            string e = "";
            if (b.Hours > 0)
            {
                e += string.Format(StringResources.GetString(7544), b.Hours);
            }

            if (b.Minutes > 0)
            {
                e += string.Format(StringResources.GetString(7553), b.Minutes);
            }

            if (b.Seconds > 0)
            {
                e += string.Format(StringResources.GetString(7562), b.Seconds);
            }
            return e;
        }
    }
}
