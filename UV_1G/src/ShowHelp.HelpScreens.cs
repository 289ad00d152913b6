namespace UV_1G
{
    /// <summary>
    /// Topic ids of the belt pack configuration screens, taken from HelpConstants, as Show takes them.
    /// </summary>
    static partial class ShowHelp
    {
        public static class HelpScreens
        {
            public const int Configure_Belt_Pack = (int)HelpConstants.BeltTxRx;
            public const int Configure_General = (int)HelpConstants.BeltMicHeadset;
            public const int Configure_Advanced = (int)HelpConstants.BeltUIDisplay;
            public const int Configure_Master_Volume = (int)HelpConstants.BeltMasterVol;
            public const int Configure_Softkeys = (int)HelpConstants.BeltSoftKeys;
            public const int Configure_Channel_Labels = (int)HelpConstants.BeltChanLabel;
            // Asked for by the battery rows.
            public const int Configure_LCD_Settings = (int)HelpConstants.BeltBatteryType;
        }
    }
}
