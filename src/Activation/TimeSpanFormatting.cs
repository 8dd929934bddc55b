/*
 * Extension methods that build text from a TimeSpan's hour, minute and second components. Each
 * unit is formatted with a string looked up in StringResources by number and appended in hour,
 * minute, second order.
 */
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
        /// Starts at the largest nonzero unit and then writes every smaller unit, zero or not. A
        /// zero or negative span gives an empty string. Days and milliseconds are dropped, since
        /// Hours is only the 0–23 component.
        /// </summary>
        public static string ToRelativeTime(this TimeSpan span)
        {
            string text = "";
            if (span.Hours > 0)
            {
                text += string.Format(StringResources.GetString(7523), span.Hours);
                // Once a larger unit leads, minutes and seconds are first converted with ToString
                // using the resource 7532 format.
                text += string.Format(StringResources.GetString(7523), span.Minutes.ToString(StringResources.GetString(7532)));
                text += string.Format(StringResources.GetString(7537), span.Seconds.ToString(StringResources.GetString(7532)));
            }
            else if (span.Minutes > 0)
            {
                text += string.Format(StringResources.GetString(7523), span.Minutes);
                text += string.Format(StringResources.GetString(7537), span.Seconds.ToString(StringResources.GetString(7532)));
            }
            else if (span.Seconds > 0)
            {
                text += string.Format(StringResources.GetString(7537), span.Seconds);
            }
            return text;
        }

        /// <summary>
        /// Each unit is checked on its own, so zero units are skipped: 1h 0m 5s yields only the
        /// hour and second pieces.
        /// </summary>
        public static string ToShortRelativeTime(this TimeSpan span)
        {
            string text = "";
            if (span.Hours > 0)
            {
                text += string.Format(StringResources.GetString(7544), span.Hours);
            }

            if (span.Minutes > 0)
            {
                text += string.Format(StringResources.GetString(7553), span.Minutes);
            }

            if (span.Seconds > 0)
            {
                text += string.Format(StringResources.GetString(7562), span.Seconds);
            }
            return text;
        }
    }
}
