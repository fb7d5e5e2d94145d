/*
 * Gives the settings dialog's texts through one ResourceManager, created on first use of the
 * property and cached in a static field for later calls.
 */
using System.Resources;

namespace MITEZA_RT2200.LanguageResources2200
{
    /// <summary>
    /// The texts of the settings dialog, held in conftab.resx.
    /// </summary>
    internal class conftab
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("MITEZA_RT2200.LanguageResources2200.conftab", typeof(conftab).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
