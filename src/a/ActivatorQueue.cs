using System;

namespace a
{
    /// <summary>
    /// The datum-shift method of a datum entry, parsed from its settings text (child 11451) by
    /// ViewLayout.BatchBuildPackage. dw is the method code: 0 for the seven-parameter Bursa-Wolf
    /// shift (getBursa_c), 1 for the Molodensky shift (getMolodensky_c). dataInitialized is the
    /// method's name, the text that is written back to the settings.
    /// </summary>
    internal struct ActivatorQueue
    {
        internal int dw;
        internal string dataInitialized;

        /// <summary>
        /// The method code as PluginSerializer hands it to the native library.
        /// </summary>
        internal int BatchBuildPackage()
        {
            return dw;
        }
    }

    /// <summary>
    /// Reads a datum-shift method from its text.
    /// </summary>
    internal static class ViewLayout
    {
        private const string BursaWolfName = "Бурса-Вольф";
        private const string MolodenskyName = "Молоденский";

        /// <summary>
        /// A text that names Molodensky (in Russian or in Latin letters, any case) gives the
        /// Molodensky method; any other text, an empty one included, gives Bursa-Wolf. The name
        /// in the result is always the method's own name, so a saved text comes back in one form.
        /// </summary>
        internal static ActivatorQueue BatchBuildPackage(string d)
        {
            ActivatorQueue method = new ActivatorQueue();
            string text = (d ?? "").Trim().ToLowerInvariant();
            if (text.Contains("молод") || text.Contains("molod"))
            {
                method.dw = 1;
                method.dataInitialized = MolodenskyName;
            }
            else
            {
                method.dw = 0;
                method.dataInitialized = BursaWolfName;
            }
            return method;
        }
    }
}
