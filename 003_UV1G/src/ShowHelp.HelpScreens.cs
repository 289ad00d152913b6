using System.Windows.Forms;

namespace UV_1G
{
    static partial class ShowHelp
    {
        /// <summary>
        /// The belt pack configuration screens, each on its help topic.
        /// </summary>
        public enum HelpScreens
        {
            Configure_Belt_Pack = (int)HelpConstants.BeltTxRx,
            Configure_General = (int)HelpConstants.BeltMicHeadset,
            Configure_Advanced = (int)HelpConstants.BeltUIDisplay,
            Configure_Master_Volume = (int)HelpConstants.BeltMasterVol,
            Configure_Softkeys = (int)HelpConstants.BeltSoftKeys,
            Configure_Channel_Labels = (int)HelpConstants.BeltChanLabel,
            // used by the battery rows
            Configure_LCD_Settings = (int)HelpConstants.BeltBatteryType
        }

        public static void Show(Control cntrl, HelpScreens screen)
        {
            Show(cntrl, (int)screen);
        }
    }
}
