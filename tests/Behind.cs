using System;
using System.IO;
using a;

namespace Geocalc.Tests
{
    /// <summary>
    /// Puts a test behind the licence check, which stays in force: it does what QueueEventArgs.Main
    /// does after a check that passed (token, settings load, structure check), from a clean
    /// settings file. It never passes the check itself.
    /// </summary>
    internal static class Behind
    {
        /// <summary>The settings file that the native stand-in keeps beside the program.</summary>
        internal static string SettingsFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings", "config.xml");

        /// <summary>Deletes the settings file, then runs aey, acp and FindAssistant as Main does; returns FindAssistant's answer.</summary>
        internal static bool Start()
        {
            if (File.Exists(SettingsFile)) File.Delete(SettingsFile);
            BitmapAttribute.aey();
            MethodToken.acp();
            return MethodToken.FindAssistant();
        }
    }
}
