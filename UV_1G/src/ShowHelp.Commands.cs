namespace UV_1G
{
    /// <summary>
    /// Topic ids of the menu items and dialogs, taken from HelpConstants, as Show takes them.
    /// </summary>
    static partial class ShowHelp
    {
        /// <summary>
        /// These constants are copied into each caller at build time, so a change in HelpConstants
        /// reaches callers only when they are rebuilt.
        /// </summary>
        public static class Commands
        {
            /// <summary>
            /// The Head entries give the topic of a whole top-level menu, not of one of its items.
            /// </summary>
            public const int menuFileHead = (int)HelpConstants.MenuFile;
            public const int menuUsbHead = (int)HelpConstants.MenuUSB;
            public const int menuLogging = (int)HelpConstants.MenuLogging;
            public const int menuConfigureHead = (int)HelpConstants.MenuConfig;
            public const int menuHelpHead = (int)HelpConstants.MenuHelp;
            public const int menuFileNew = (int)HelpConstants.NewFile;
            // Asked for by the File > Save item; there is no topic for opening a file.
            public const int menuFileOpen = (int)HelpConstants.SaveFile;
            public const int menuFileSaveAs = (int)HelpConstants.SaveAsFile;
            public const int menuFileImport = (int)HelpConstants.ImportFile;
            public const int menuFileExport = (int)HelpConstants.ExportFile;
            public const int menuUsbPackSelect = (int)HelpConstants.SelectUSB;
            public const int menuLoggingStart = (int)HelpConstants.StartLogging;
            public const int menuLoggingStop = (int)HelpConstants.StopLogging;
            public const int menuLoggingAutoStart = (int)HelpConstants.AutoLogging;
            public const int menuLoggingShowDiagnostics = (int)HelpConstants.DiagnosticDlg;
            public const int menuConfigurePasscode = (int)HelpConstants.PassCodeConfig;
            public const int menuConfigureExclusion = (int)HelpConstants.ExclusionFreqsConfig;
            public const int menuConfigureUpgrade = (int)HelpConstants.UpgradeFirmwareConfig;
            public const int menuConfigureUploadSettings = (int)HelpConstants.UploadSettings;
            public const int menuHelpContents = (int)HelpConstants.HelpContents;
            public const int menuHelpIndex = (int)HelpConstants.HelpIndex;
            public const int menuHelpSearch = (int)HelpConstants.HelpSearch;
            public const int menuCommandUpload = (int)HelpConstants.Uploading;
        }

        /// <summary>
        /// The download dialog has its own topic, apart from the Configure &gt; Upgrade menu item,
        /// which uses UpgradeFirmwareConfig.
        /// </summary>
        public static class HelpId
        {
            public const int DNLD = (int)HelpConstants.UpgradeFirmware;
        }
    }
}
