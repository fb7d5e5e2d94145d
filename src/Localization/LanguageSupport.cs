using System.Resources;
using MISATIA;
using MITEZA_DIALOG_001;

namespace Localization
{
    public static class LanguageSupport
    {
        /// <summary>
        /// Sets the texts that the dialogs and the main window look up.
        /// </summary>
        public static void Initialize()
        {
            MITEZA_Dialog.globalResources = new ResourceManager(MisaTia.csGlobal, typeof(LanguageSupport).Assembly);
        }
    }
}
