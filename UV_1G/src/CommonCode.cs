/*
 * Declares the enumerations and delegate signatures shared across the UV_1G namespace: base and
 * belt-pack settings, hex-record formats and check results, programmable chips, settings bit flags
 * and help topic IDs.
 */
using System.Windows.Forms;
using System.Management;

using DirectTune;
using System.Xml.Serialization;


namespace UV_1G
{
    public enum BaseStationModeEnum { Master, Slave };
    public enum TxMode { Chan1, Chan2, Chan1_2, WTA1, WTA2, WTA1_2, SA, Not_Txing };
    /// <summary>
    /// Levels take 0 through 4 in order, while Invalid is pinned at 255, the largest byte value, so
    /// it stays apart from the levels.
    /// </summary>
    public enum PowerEnum { Power0mW, Power20mW, Power50mW, Power100mW, Power250mW, Invalid = 255 };
    public enum IntercomTypeEnum { Wire_2, Wire_4 };
    public enum HeadsetEnum { Off, Talk_Listen, Listen };
    public enum EarphoneEnum { Seperate, Combined };
    public enum BacklightEnum { Secs_5, Secs_10, Secs_20, Secs_30, Secs_60, Always_on };
    public enum BlackoutEnum { Off, LCD_On, LEDs_ON, On };

    public enum RFModuleType { Tx = 0, Rx = 1 }

    public enum DeviceType { Base = 0, BeltPack = 1 };
    /// <summary>
    /// Values run 0 to 4 with no bit pattern, so All is its own value, not the union of the others;
    /// for example, Tx | Rx gives 3, which is UI.
    /// </summary>
    public enum ParametersChangeType { None = 0, Tx = 1 , Rx = 2 , UI = 3 , All = 4 };

    public enum HexRecordType { Unknown, IntelHex, MotorolaSRecord };
    public enum HexVerificationError
    {
        None,
        InvalidChecksum,
        LengthMismatch,
        InvalidRecType,
        InvalidChar
    };

    public delegate void ActiveChannelSelectDelegate(int selectedIndex);
    public delegate void ChannelLabelDelegate(string label);
    public delegate void ProgramBaseRequestDelegate(uint settings);
    public delegate void DictionaryChangedDelegate();
    public delegate void EnableClickDelegate(bool enable);

    public enum ImageType { TxDSP, RxDSP, FPGA, AuxDSP, IntercomDSP, None };
    public enum HardwareProgrammableDevice { None, uC, FPGA, Tx1DSP, Tx2DSP, Rx1DSP, Rx2DSP, Rx3DSP, Rx4DSP, Rx5DSP, Rx6DSP, AuxDSP, ICOMDSP };
    /// <summary>
    /// Numbering matches HardwareProgrammableDevice from uC onward, because Composite here takes
    /// the slot of None there; for example, Tx1DSP is 3 and IcomDSP is 12 in both.
    /// </summary>
    public enum VersionIds { Composite, uC, FPGA, Tx1DSP, Tx2DSP, Rx1DSP, Rx2DSP, Rx3DSP, Rx4DSP, Rx5DSP, Rx6DSP, AuxDSP, IcomDSP };

    /// <summary>
    /// Each member is one bit, so settings combine with |; for example, Freqs | Gains is 0x0009.
    /// </summary>
    public enum ProgSettings
    {
        Freqs = 0x0001,
        MicHeadset = 0x0002,
        IntercomAux = 0x0004,
        Gains = 0x0008,
        UI = 0x0010

    };

    /// <summary>
    /// IDs come in blocks starting at 1000, 1020, 1040, 1060, 1080, 1100, 1120, 1130 and 1140, and
    /// each block leaves unused numbers before the next.
    /// </summary>
    public enum HelpConstants
    {
        BaseTx = 1000,
        BaseRx = 1001,
        BaseMicHeadset = 1002,
        BaseUIDisplay = 1003,
        BaseMode = 1004,
        BaseIntercom = 1005,
        BaseAux = 1006,
        BaseSA = 1007,
        BaseProgram = 1008,
        BaseStatus = 1009,
        BaseCurrentConfig = 1010,
        BaseSoftKeyAssignments = 1011,
        BeltTxRx = 1020,
        BeltMicHeadset = 1021,
        BeltUIDisplay = 1022,
        BeltMasterVol = 1023,
        BeltSoftKeys = 1024,
        BeltChanLabel = 1025,
        BeltProgram = 1026,
        BeltStatus = 1027,
        BeltCurrentConfig = 1028,
        BeltBatteryType = 1029,
        USBConnect = 1040,
        Passcode = 1041,
        FreqExclusion = 1042,
        UpgradeFirmware = 1043,
        MenuFile = 1060,
        NewFile = 1061,
        SaveFile = 1062,
        SaveAsFile = 1063,
        ImportFile = 1064,
        ExportFile = 1065,
        MenuUSB = 1080,
        SelectUSB = 1081,
        MenuLogging = 1100,
        StartLogging = 1101,
        StopLogging = 1102,
        AutoLogging = 1103,
        DiagnosticDlg = 1104,
        MenuConfig = 1120,
        PassCodeConfig = 1121,
        ExclusionFreqsConfig = 1122,
        UpgradeFirmwareConfig = 1123,
        MenuUpload = 1130,
        UploadSettings = 1131,
        Uploading = 1132,
        MenuHelp = 1140,
        HelpContents = 1141,
        HelpIndex = 1142,
        HelpSearch = 1143,
        HelpAbout = 1144
    };
    
}
