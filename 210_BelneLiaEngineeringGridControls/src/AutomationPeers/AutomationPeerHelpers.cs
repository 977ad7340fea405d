/*
 * Holds shared helpers for the grid's UI Automation peers: a lazily read switch that turns on
 * custom peers, parsing of command strings that start with a fixed prefix, and a depth-first
 * search of the visual tree. A peer calls IsUIACommand first and only then TryProcessUIACommand,
 * which strips the prefix and hands the key and payload to a processor the caller supplies.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Engineering.GridControls.AutomationPeers
{
    internal static class AutomationPeerHelpers
    {
        /// <summary>
        /// Null until the first read or an explicit set; the getter fills it from the environment
        /// once, and later reads return the cached value.
        /// </summary>
        private static bool? _useCustomAutomationPeers;
        internal static bool UseCustomAutomationPeers
        {
            get
            {
                if (!_useCustomAutomationPeers.HasValue)
                {
                    try
                    {
                        // Only the value "1" turns the switch on; any other non-empty value, or an
                        // unset variable, caches false. If reading throws, the field stays null,
                        // the getter returns false, and the next read tries again.
                        var value = Environment.GetEnvironmentVariable("AT_ENABLECODEDUITESTING");
                        if (!String.IsNullOrEmpty(value))
                        {
                            _useCustomAutomationPeers = String.Equals(value, "1", StringComparison.OrdinalIgnoreCase);
                        }
                        else
                        {
                            _useCustomAutomationPeers = false;
                        }
                    }
                    catch (Exception)
                    {
                        // ignore
                    }
                }

                return _useCustomAutomationPeers ?? false;
            }
            set
            {
                _useCustomAutomationPeers = value;
            }
        }

        internal static string UIACommandPrefix
        {
            get
            {
                return @"!#UIA:";
            }
        }

        internal static bool IsUIACommand(string data)
        {
            // Matches only when the first characters of data equal the whole prefix, compared
            // ordinally.
            return (String.Compare(data, 0, UIACommandPrefix, 0, UIACommandPrefix.Length, StringComparison.Ordinal) == 0);
        }

        internal static string TryProcessUIACommand(string data, Func<string, string, string> commandProcessor)
        {
            string result = null;
            try
            {
                var commamnd = data.Substring(UIACommandPrefix.Length);
                // Splits on the first colon only: "!#UIA:KEY:a:b" gives key "KEY" and data "a:b",
                // while "!#UIA:KEY" gives empty data. Any exception, including one thrown by the
                // processor, is swallowed and the result is null.
                var commandInfo = commamnd.Split(new[] { ':' }, 2);
                if (commandInfo != null && commandInfo.Length > 0)
                {
                    var key = commandInfo[0];
                    string cmdData = String.Empty;
                    if (commandInfo.Length > 1)
                    {
                        cmdData = commandInfo[1];
                    }

                    result = commandProcessor(key, cmdData);
                }
            }
            catch (Exception)
            {
                // ignore
            }

            return result;
        }

        public static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            T child = default(T);

            // Searches depth-first in child order and returns the first descendant of type T, or
            // default(T) when there is none; the parent itself is never tested.
            for (int i = 0, numVisuals = VisualTreeHelper.GetChildrenCount(parent); i < numVisuals; i++)
            {
                var v = (Visual)VisualTreeHelper.GetChild(parent, i);
                child = v as T;
                if (child == null)
                {
                    child = GetVisualChild<T>(v);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }
    }
}
