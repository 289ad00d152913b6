/*
 * Builds the byte frames for requests sent to a device. Each class extends MasqueTxMessage, keeps
 * its constructor arguments in fields, and on the first read of GetMessage writes the shared four
 * byte header from MessageId and Length, then its own payload. That list is cached, and every read
 * copies it out. The Set classes pair a one byte valid mask, one bit per field, with a fixed
 * layout, so the receiver learns which fields to apply while each field still fills its slot. The
 * Request classes either send the header alone or add one or two selector bytes, and each class's
 * ToString gives a one line summary starting with the id in four hex digits.
 */
using System;
using System.Collections.Generic; 

namespace UV_1G
{
    /// <summary>
    /// Base for outgoing requests; every frame starts with a two byte id and a two byte payload
    /// length, both in host byte order from BitConverter.
    /// </summary>
    public abstract class MasqueTxMessage 
    {
        /// <summary>
        /// Set only through the constructor from a MessageType value cast to UInt16, and it has no
        /// setter. It becomes the first two bytes of every frame.
        /// </summary>
        private UInt16 m_messageId; 
        /// <summary>
        /// Each subclass passes this to the base constructor. GetMessage writes it as header bytes
        /// three and four, so it has to equal the count of bytes appended after the header.
        /// </summary>
        private UInt16 m_length;

        /// <summary>
        /// Runs before the body of any derived constructor, so derived constructor code can already
        /// read Length, which SetHeadsetParameters relies on.
        /// </summary>
        public MasqueTxMessage(UInt16 id, UInt16 length) 
        {
            m_messageId = id; 
            m_length = length; 
        }

        public UInt16 MessageId
        {
            get { return m_messageId; }
        }

        /// <summary>
        /// Length is the payload size after the four header bytes, not the size of the whole frame.
        /// </summary>
        public UInt16 Length
        {
            get { return m_length; }
            // The subclasses here build their bytes only once, so changing Length after the first
            // GetMessage read does not change the cached frame.
            set { m_length = value;   }
        }

        /// <summary>
        /// Each override returns a new array from List.ToArray, so a caller that edits the returned
        /// bytes does not change what later reads return.
        /// </summary>
        public abstract Byte[] GetMessage { get; }
    }

    /// <summary>
    /// Tunes one transmitter or receiver; only the fields flagged in the valid mask are meant to be
    /// applied, but every field is always sent so the frame keeps a fixed layout.
    /// </summary>
    public class SetRFModuleParameters : MasqueTxMessage
    {
        /// <summary>
        /// The bits are ORed into the one byte m_validMask. Freq, Enable and Power give 7, and
        /// Freq, Enable, Squelch and Attenuation give 27, which is 0x1B.
        /// </summary>
        public enum mask
        {
            Freq = 1,
            Enable = 2,
            Power = 4,
            Squelch = (1 << 3), 
            Attenuation = (1 << 4), 
        }

        /// <summary>
        /// Only the low five bits are used, one per mask member. A clear bit tells the receiver to
        /// ignore that field even though its byte is still present.
        /// </summary>
        Byte m_validMask;
        /// <summary>
        /// Power index to milliwatts, used only for ToString: index 2 on a base reads as 100 mW.
        /// </summary>
        Byte[] m_basePowerMW = { 20, 50, 100, 250 }; 
        /// <summary>
        /// Belt units list only two power steps, so any index of 2 or more falls outside this table
        /// and ToString prints Invalid for it.
        /// </summary>
        Byte[] m_beltPowerMW = { 10, 50 }; 
        
        /// <summary>
        /// Sent as the first payload byte to pick which transmitter or receiver the settings apply
        /// to.
        /// </summary>
        Byte m_TxRxIndex;
        /// <summary>
        /// Stored in hertz and written as four BitConverter bytes. Only ToString converts it to
        /// megahertz.
        /// </summary>
        UInt32 m_freqHz;
        bool m_enabled;
        /// <summary>
        /// 0xFF marks power, squelch and attenuation as not set and ToString shows them as Invalid.
        /// </summary>
        Byte m_powerIndex = 0xFF;
        Byte m_squelch = 0xFF; 
        Byte m_attenuation = 0xFF; 
        /// <summary>
        /// Compared only with DeviceType.Base in ToString, where any other value selects the belt
        /// power table. It is never written into the frame.
        /// </summary>
        DeviceType m_type;
        
        /// <summary>
        /// Built on first read of GetMessage and then reused, so later field changes never reach
        /// the bytes.
        /// </summary>
        List<Byte> m_messageInBytes = null;

        /// <summary>
        /// Sets frequency, enable state and power together, giving mask 7. Squelch and attenuation
        /// keep their 0xFF defaults and are still written. Length 10 is the payload size only.
        /// </summary>
        public SetRFModuleParameters(  DeviceType type, Byte TxRxIndex, UInt32 freqHz, bool enabled, Byte powerIndex)
            : base((UInt16)MessageType.SetRFModuleParametersRequest, 10)
        {
            m_type = type;
            m_validMask = (Byte)(mask.Freq | mask.Enable | mask.Power);
            m_TxRxIndex = TxRxIndex;
            m_freqHz = freqHz;
            m_enabled = enabled;
            m_powerIndex = powerIndex;
        }

        /// <summary>
        /// Like the power form, but it flags squelch and attenuation instead, giving mask 27.
        /// m_powerIndex stays 0xFF, so ToString reports power as Invalid.
        /// </summary>
        public SetRFModuleParameters(DeviceType type, Byte TxRxIndex, UInt32 freqHz, bool enabled, Byte squelch, Byte attenuation)
            : base((UInt16)MessageType.SetRFModuleParametersRequest, 10)
        {
            m_type = type;
            m_validMask = (Byte)(mask.Freq | mask.Enable | mask.Squelch | mask.Attenuation);
            m_TxRxIndex = TxRxIndex;
            m_freqHz = freqHz;
            m_enabled = enabled;
            m_squelch = squelch;
            m_attenuation = attenuation;
        }

        /// <summary>
        /// Constructors without a DeviceType leave m_type at its default, which only affects which
        /// power table ToString uses.
        /// </summary>
        public SetRFModuleParameters(Byte TxRxIndex, UInt32 freqHz, bool enabled)
            : base((UInt16)MessageType.SetRFModuleParametersRequest, 10)
        {
            // Only Freq and Enable are flagged, giving mask 3. Power, squelch and attenuation keep
            // their 0xFF field defaults.
            m_validMask = (Byte)(mask.Freq | mask.Enable);
            m_TxRxIndex = TxRxIndex;
            m_freqHz = freqHz;
            m_enabled = enabled;

        }

        /// <summary>
        /// The attenuation byte comes before the bool here, unlike the forms that take a
        /// DeviceType. The mask is Freq, Enable and Attenuation, which is 19, and squelch stays
        /// 0xFF.
        /// </summary>
        public SetRFModuleParameters(Byte TxRxIndex, UInt32 freqHz, Byte attenuation, bool enabled)
            : base((UInt16)MessageType.SetRFModuleParametersRequest, 10)
        {
            m_validMask = (Byte)(mask.Freq | mask.Enable | mask.Attenuation);
            m_TxRxIndex = TxRxIndex;
            m_freqHz = freqHz;
            m_attenuation = attenuation; 
            m_enabled = enabled;

        }

        /// <summary>
        /// m_enabled is still sent as false here, but the mask clears the Enable bit so it should
        /// be ignored.
        /// </summary>
        public SetRFModuleParameters(Byte TxRxIndex, UInt32 freqHz)
            : base((UInt16)MessageType.SetRFModuleParametersRequest, 10)
        {
            m_validMask = (Byte)mask.Freq;
            m_TxRxIndex = TxRxIndex;
            m_freqHz = freqHz;
            m_enabled = false;
            // This repeats the field's own 0xFF default, so power still reads as not set.
            m_powerIndex = 0xFF;
        }

        /// <summary>
        /// The C# type of the second argument picks among these two argument constructors: a bool
        /// selects enable, a Byte selects power, and a UInt32 selects frequency. Here frequency is
        /// sent as zero, and its clear Freq bit marks it as ignored.
        /// </summary>
        public SetRFModuleParameters(Byte TxRxIndex, bool enable)
            : base((UInt16)MessageType.SetRFModuleParametersRequest, 10)
        {
            m_validMask = (Byte)mask.Enable;
            m_TxRxIndex = TxRxIndex;
            m_freqHz = 0;
            m_enabled = enable;
            m_powerIndex = 0xFF;
        }

        public SetRFModuleParameters(Byte TxRxIndex, Byte powerIndex)
            : base((UInt16)MessageType.SetRFModuleParametersRequest, 10)
        {
            // Power only, mask 4. Frequency zero and enabled false still fill their slots so the
            // layout stays fixed.
            m_validMask = (Byte)mask.Power;
            m_TxRxIndex = TxRxIndex;
            m_freqHz = 0;
            m_enabled = false;
            m_powerIndex = powerIndex;
        }

        public SetRFModuleParameters(Byte TxRxIndex, Byte squelch, Byte attenuation)
            : base((UInt16)MessageType.SetRFModuleParametersRequest, 10)
        {
            // Squelch and attenuation only, mask 24. Power stays at 0xFF.
            m_validMask = (Byte)(mask.Squelch | mask.Attenuation);
            m_TxRxIndex = TxRxIndex;
            m_freqHz = 0;
            m_enabled = false;
            m_squelch = squelch; 
            m_attenuation = attenuation;
        }

        /// <summary>
        /// Layout: id(2) length(2) index(1) mask(1) freqHz(4) enabled(1) power(1) squelch(1)
        /// attenuation(1), giving the ten payload bytes declared as Length.
        /// </summary>
        public override Byte[] GetMessage
        {
            get
            {
                if (m_messageInBytes == null)
                {
                    m_messageInBytes = new List<byte>();
                    // The frame is 14 bytes in total: the two id bytes, the two length bytes, then
                    // the ten payload bytes in the documented order.
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(Length));
                    // Worked example: the power form with index 1, enabled true and power index 2
                    // appends 1, then mask 7, four frequency bytes, 1, 2, 0xFF, 0xFF.
                    m_messageInBytes.Add(m_TxRxIndex);
                    m_messageInBytes.Add(m_validMask);
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(m_freqHz));
                    // BitConverter turns a bool into exactly one byte, 1 or 0.
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(m_enabled));
                    // 0xFF is written as is when power is not set. The mask bit, not this value,
                    // tells the receiver to skip it.
                    m_messageInBytes.Add(m_powerIndex);
                    m_messageInBytes.Add(m_squelch);
                    m_messageInBytes.Add(m_attenuation);
                }
                return m_messageInBytes.ToArray();
            }
        }

        /// <summary>
        /// Power is looked up only when the index is inside the chosen table. So 0xFF, or an index
        /// past the end, prints Invalid instead of throwing.
        /// </summary>
        public override string ToString()
        {
            Byte[] powerLevels; 
            // Base units use the four step table. Every other device type, including the default
            // when no type was given, uses the two step belt table.
            if (m_type == DeviceType.Base)
            {
                powerLevels = m_basePowerMW;
            }
            else
            {
                powerLevels = m_beltPowerMW; 
            }

            // Frequency is shown in MHz with three decimals: 470125000 Hz prints as 470.125.
            string retVal = String.Format("0x{0} - Tune Tx/Rx:  Index: {1} Valid Mask 0x{2} Freq: {3} MHz Enable: {4}  Power: {5} mW  Squelch: {6}  Attenuation: {7}", 
                                            MessageId.ToString("X4"), m_TxRxIndex, m_validMask, 
                                                                      (m_freqHz / 1000000.0).ToString("0.000"),
                                                                      m_enabled.ToString(), 
                                                                      m_powerIndex < powerLevels.Length ? powerLevels[m_powerIndex].ToString() : "Invalid", 
                                                                      m_squelch != 0xFF ? m_squelch.ToString() : "Invalid",                                                                          
                                                                      m_attenuation != 0xFF ? m_attenuation.ToString() : "Invalid"); 
            // Squelch and attenuation print Invalid only for 0xFF. Any other byte, including
            // values the device may not accept, prints as its number.
            return retVal;     
        }
    }

    /// <summary>
    /// Asks for the frequency of one transmitter or receiver. The frame is five bytes: id, a length
    /// of 1, and the index.
    /// </summary>
    public class RequestFrequency : MasqueTxMessage
    {
        private List<byte> m_message;
        private Byte m_TxRxIndex;

        /// <summary>
        /// The payload is the single index byte, so Length is 1.
        /// </summary>
        public RequestFrequency(Byte TxRxIndex)
            : base((UInt16)MessageType.RequestFrequencyRequest, (UInt16)sizeof(Byte))
        {
            // The index is the only payload byte, so it must be set here before GetMessage is
            // first read.
            m_TxRxIndex = TxRxIndex;
        }

        public override Byte[] GetMessage
        {
            get
            {
                // Built once, since the id, length and index cannot change after construction.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                    m_message.Add(m_TxRxIndex);
                }
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request Tx/Rx Freq:  Index: {1}", MessageId.ToString("X4"), m_TxRxIndex);
            return retVal;
        }
    }

    /// <summary>
    /// Header only, with a zero length field. The receiver identifies the request from the id
    /// alone.
    /// </summary>
    public class RequestCompositeFirmwareVersion : MasqueTxMessage
    {
        private List<Byte> m_message = null;

        /// <summary>
        /// Requests with no payload send only the four header bytes.
        /// </summary>
        public RequestCompositeFirmwareVersion()
            : base((UInt16)MessageType.RequestCompositeFirmwareVersionRequest, 0)
        {
        }

        public override Byte[] GetMessage
        {
            get
            {
                // Four bytes in all. The contents depend only on MessageId and Length, so the
                // cache never goes stale.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request Composite Firmware Version", MessageId.ToString("X4"));
            return retVal; 
        }
    }

    /// <summary>
    /// Same four byte, zero length shape as the other bare requests. Only the id passed to the base
    /// constructor differs.
    /// </summary>
    public class RequestMicroControllerFirmwareVersion : MasqueTxMessage
    {
        private List<Byte> m_message = null;

        public RequestMicroControllerFirmwareVersion()
            : base((UInt16)MessageType.RequestMicroFirmwareVersionRequest, 0)
        {
        }

        public override Byte[] GetMessage
        {
            get
            {
                // Built once and copied out on each read, the same as the other header-only
                // requests.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request uC Firmware Version", MessageId.ToString("X4"));
            return retVal;
        }
    }

    /// <summary>
    /// A Length of 0 means the frame ends right after the length field, four bytes in total.
    /// </summary>
    public class RequestSerialNumber : MasqueTxMessage
    {
        private List<Byte> m_message = null;

        public RequestSerialNumber()
            : base((UInt16)MessageType.RequestSerialNumberRequest,0)
        {
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request Serial Number", MessageId.ToString("X4"));
            return retVal;
        }
    }

    /// <summary>
    /// Header only, carrying no DSP type or index bytes, unlike RequestDSPFirmwareVersion.
    /// </summary>
    public class RequestTxDSPFirmwareVersion : MasqueTxMessage
    {
        private List<Byte> m_message = null;

        public RequestTxDSPFirmwareVersion()
            : base((UInt16)MessageType.RequestDSPFirmwareVersionRequest,0)
        {
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request Tx DSP Firmware Version", MessageId.ToString("X4"));
            return retVal;
        }
    }

    /// <summary>
    /// Asks for the firmware version of one DSP chosen by type and index. The frame is six bytes.
    /// </summary>
    public class RequestDSPFirmwareVersion : MasqueTxMessage
    {
        /// <summary>
        /// Values count up from 0 in declaration order, so Tx is 0, Rx 1, Audio 2 and Aux 3. That
        /// number is the byte sent.
        /// </summary>
        public enum DSPType
        {
            Tx = 0,
            Rx,
            Audio, 
            Aux,
        }

        private List<Byte> m_message = null;
        private DSPType m_dspType;
        private Byte m_dspIndex; 

        /// <summary>
        /// Payload is the DSP type byte followed by the DSP index, two bytes in all.
        /// </summary>
        public RequestDSPFirmwareVersion(DSPType type, Byte dspIndex)
            : base((UInt16)MessageType.RequestDSPFirmwareVersionRequest, (UInt16)(sizeof(Byte) * 2))
        {
            // Any DSPType value, even one outside the declared members, is stored and later cast
            // to a byte as is.
            m_dspType = type;
            m_dspIndex = dspIndex; 
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                    // Type comes before index. For example, Audio with index 1 appends 2 and then
                    // 1 after the header.
                    m_message.Add((Byte)m_dspType);
                    m_message.Add(m_dspIndex); 
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            // Enum.GetName returns null for a value that is not a declared DSPType member, and
            // String.Format prints that as empty text.
            string retVal = String.Format("0x{0} - Request DSP Firmware Version   Type: {1}  DSP #: {2}",
                                            MessageId.ToString("X4"), Enum.GetName(typeof(DSPType), m_dspType), m_dspIndex);
            return retVal;
        }
    }

    /// <summary>
    /// Header-only request, four bytes with a zero length field.
    /// </summary>
    public class RequestRxDSPFirmwareVersion : MasqueTxMessage
    {
        private List<Byte> m_message = null;

        public RequestRxDSPFirmwareVersion()
            : base((UInt16)MessageType.RequestRxDSPFirmwareVersionRequest,0)
        {
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request Rx DSP Firmware Version", MessageId.ToString("X4"));
            return retVal;
        }
    }

    /// <summary>
    /// Header-only request. It follows the same caching pattern as the other zero payload classes.
    /// </summary>
    public class RequestFPGAFirmwareVersion : MasqueTxMessage
    {
        private List<Byte> m_message = null; 
        
        public RequestFPGAFirmwareVersion()
            : base((UInt16)MessageType.RequestFGPAFirmwareVersionRequest, 0)
        {
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request FPGA Firmware Version", MessageId.ToString("X4"));
            return retVal;
        }
    }    

    /// <summary>
    /// Header-only request, four bytes with a zero length field.
    /// </summary>
    public class RequestDeviceType : MasqueTxMessage
    {
        private List<Byte> m_message = null;

        public RequestDeviceType()
            : base((UInt16)MessageType.RequestDeviceTypeRequest, 0)
        {
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request Device Type", MessageId.ToString("X4"));
            return retVal;
        }
    }

    /// <summary>
    /// Changes headset options; the five byte form omits the auto ambient byte and its mask bit.
    /// </summary>
    public class SetHeadsetParameters : MasqueTxMessage
    {
        /// <summary>
        /// The bits are Headset 1, Earphone 2, MicGain 4, MinVolume 8 and AutoAmbient 16.
        /// AutoAmbient is set only in the six byte form.
        /// </summary>
        public enum mask
        {
            Headset = 1,
            Earphone = (1 << 1), 
            MicGain = (1 << 2),
            MinVolume = (1 << 3),
            AutoAmbient = (1 << 4),
        }

        /// <summary>
        /// Rebuilt from zero in InternalSetHeadsetParameters, so it never keeps bits from an
        /// earlier state.
        /// </summary>
        private Byte m_validMask;

        /// <summary>
        /// The 0xFF default goes out in the frame when no headset mode is given, and ToString then
        /// prints Invalid.
        /// </summary>
        private Byte m_headsetMode = 0xFF;
        private Byte m_earphoneMode;
        /// <summary>
        /// Stays 0 when mic gain is skipped. ToString prints that 0 without marking it as not set.
        /// </summary>
        private Byte m_micGain;
        /// <summary>
        /// Like m_headsetMode, it keeps 0xFF unless a value below 0xFF is passed in.
        /// </summary>
        private Byte m_minVolume = 0xFF; 
        /// <summary>
        /// Written only by the six byte form. The five byte form never appends it.
        /// </summary>
        private bool m_autoAmbientMicGain; 

        private List<Byte> m_messageInBytes = null;

        /// <summary>
        /// The five byte payload covers the mask and four mode bytes. The false passed on is
        /// ignored because the Length check skips the auto ambient step.
        /// </summary>
        public SetHeadsetParameters(Byte headsetMode, Byte earphoneMode, Byte micGain, Byte minVolume)
            : base((UInt16)MessageType.SetHeadsetParametersRequest, 5)
        {
            // Both constructors delegate here so the mask rules live in one place.
            InternalSetHeadsetParameters(headsetMode, earphoneMode, micGain, minVolume, false);
        }

        /// <summary>
        /// The six byte Length selects the longer frame, and both InternalSetHeadsetParameters and
        /// GetMessage key off that value.
        /// </summary>
        public SetHeadsetParameters(Byte headsetMode, Byte earphoneMode, Byte micGain, Byte minVolume, bool autoAmbientMicGain)
            : base((UInt16)MessageType.SetHeadsetParametersRequest, 6)
        {
            InternalSetHeadsetParameters(headsetMode, earphoneMode, micGain, minVolume, autoAmbientMicGain);
        }

        /// <summary>
        /// Example in the five byte form: arguments 0xFF, 1, 0xFF, 3 give mask 2 or 8, which is 10.
        /// The fields become headset 0xFF, earphone 1, mic gain 0 and min volume 3.
        /// </summary>
        private void InternalSetHeadsetParameters(Byte headsetMode, Byte earphoneMode, Byte micGain, Byte minVolume, bool autoAmbientMicGain)
        {
            m_validMask = 0;

            // 0xFF means leave unchanged, so the field keeps its own 0xFF default and its mask bit
            // stays clear.
            if (headsetMode != 0xFF)
            {
                m_validMask |= (Byte)mask.Headset;
                m_headsetMode = headsetMode;
            }

            // The earphone mode has no leave unchanged value and is always flagged as valid.
            m_validMask |= (Byte)mask.Earphone;
            m_earphoneMode = earphoneMode;

            // m_micGain stays zero when skipped, but its mask bit is clear.
            if (micGain != 0xFF)
            {
                m_validMask |= (Byte)mask.MicGain;
                m_micGain = micGain;
            }

            // For a byte, less than 0xFF is the same test as not equal to 0xFF, so only 255 skips
            // min volume.
            if (minVolume < 0xFF)
            {
                m_validMask |= (Byte)mask.MinVolume;
                m_minVolume = minVolume;
            }

            // Length was set by the base constructor, which has already run. So the flag and its
            // mask bit depend only on which constructor was called.
            if (Length == 6)
            {
                m_validMask |= (Byte)mask.AutoAmbient;
                m_autoAmbientMicGain = autoAmbientMicGain;
            }
        }

        public override Byte[] GetMessage
        {
            get
            {
                // The frame is 9 bytes in the five byte form and 10 in the six byte form. The mask
                // comes before the four mode bytes.
                if (m_messageInBytes == null)
                {
                    m_messageInBytes = new List<byte>();
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(Length));
                    m_messageInBytes.Add(m_validMask);
                    m_messageInBytes.Add(m_headsetMode);
                    m_messageInBytes.Add(m_earphoneMode);
                    m_messageInBytes.Add(m_micGain);
                    m_messageInBytes.Add(m_minVolume);

                    // Only the six byte form appends the flag, so the frame length matches the
                    // declared Length.
                    if (Length == 6)
                    {
                        // Convert.ToByte turns true into 1 and false into 0, the same single byte
                        // BitConverter produces for a bool.
                        m_messageInBytes.Add(System.Convert.ToByte(m_autoAmbientMicGain)); 
                    }
                }

                return m_messageInBytes.ToArray();
            }
        }

        public override string ToString()
        {
            // In the five byte form the flag is never sent, so N/A is shown instead of the unused
            // false.
            Object boolAutoAmbient = "N/A";
            if (Length == 6)
            {
                boolAutoAmbient = m_autoAmbientMicGain; 
            }

            // Headset mode and min volume show Invalid at 0xFF. Earphone mode and mic gain print
            // their raw values, and the mask prints as two hex digits.
            string retVal = String.Format("0x{0} - Headset Settings: Valid Mask {1} Headset Mode: {2} Earphone Mode: {3}  Mic Gain: {4}  Min Volume:  {5}  Auto Ambient Mic Gain:  {6}",
                                            MessageId.ToString("X4"), m_validMask.ToString("X2"), m_headsetMode < 0xFF ? m_headsetMode.ToString() : "Invalid", 
                                                                       m_earphoneMode.ToString(), m_micGain.ToString(), m_minVolume < 0xFF ? m_minVolume.ToString() : "Invalid", boolAutoAmbient); 

            return retVal; 
        }
    }

    /// <summary>
    /// Header-only request, four bytes with a zero length field.
    /// </summary>
    public class RequestHeadsetSettings : MasqueTxMessage
    {
        private List<Byte> m_message = null;

        public RequestHeadsetSettings()
            : base((UInt16)MessageType.RequestHeadsetSettingsRequest, 0)
        {
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request Headset Settings", MessageId.ToString("X4"));
            return retVal;
        }
    }

    /// <summary>
    /// Changes display and LED settings; every field is always written and the mask says which
    /// apply.
    /// </summary>
    public class SetLCDSettings : MasqueTxMessage
    {
        /// <summary>
        /// The bits run from Blackout 1 to LEDBrightness 16. The full constructor sets all five,
        /// giving 31, which is 0x1F.
        /// </summary>
        public enum mask
        {
            Blackout = 1,
            Backlight = (1 << 1),
            Brightness = (1 << 2),
            Contrast = (1 << 3),
            LEDBrightness = (1 << 4),
        }

        /// <summary>
        /// Values count up from 0, Off to On being 0 to 3, and are sent as one byte.
        /// </summary>
        public enum BlackoutMode
        {
            Off = 0,
            LCDOn,
            LEDsOn,
            On,
        }

        /// <summary>
        /// Values count up from 0, so Secs20 is 2 and AlwaysOn is 5. The device gets this index,
        /// not a number of seconds.
        /// </summary>
        public enum BacklightTime
        {
            Secs5 = 0,
            Secs10,
            Secs20,
            Secs30,
            Secs60,
            AlwaysOn
        }

        private Byte m_validMask;

        private BlackoutMode m_blackoutMode;
        /// <summary>
        /// Used when only blackout is given. It is still written, but its mask bit stays clear
        /// unless the setter is used.
        /// </summary>
        private BacklightTime m_backlightTime = BacklightTime.Secs20;
        private Byte m_LCDBrightness = 0;
        private Byte m_LCDContrast = 0;
        /// <summary>
        /// Like the two fields above, it goes out as 0 with its mask bit clear unless set.
        /// </summary>
        private Byte m_LEDsBrightness = 0;

        private List<Byte> m_messageInBytes = null;

        /// <summary>
        /// The UI values appear to start at 1 while the device gets them from 0, so 5 goes out as
        /// 4; a value of 0 wraps to 255.
        /// </summary>
        public SetLCDSettings(BlackoutMode blackout, BacklightTime backlightInSecs, Byte brightness, Byte contrast, Byte ledBrightness)
            : base((UInt16)MessageType.SetLCDSettings, 6)
        {
            // All five bits are set, so the receiver applies every field. Length 6 is the mask
            // plus five setting bytes.
            m_validMask = (Byte)(mask.Blackout | mask.Backlight | mask.Brightness | mask.Contrast | mask.LEDBrightness);

            m_blackoutMode = blackout;
            m_backlightTime = backlightInSecs;
            m_LCDBrightness = (Byte)(brightness - 1); 
            m_LCDContrast = (Byte)(contrast - 1);
            m_LEDsBrightness = (Byte)(ledBrightness - 1); 
        }

        /// <summary>
        /// Blackout-only form, mask 1. The setters below can flag more fields afterwards, before
        /// the first GetMessage read.
        /// </summary>
        public SetLCDSettings(BlackoutMode blackout)
            : base((UInt16)MessageType.SetLCDSettings, 6)
        {
            m_validMask = (Byte)mask.Blackout;
            m_blackoutMode = blackout; 
        }

        /// <summary>
        /// Each setter adds its own bit to the mask, so every field set is marked valid.
        /// </summary>
        public BacklightTime BacklightInSecs
        {
            set { m_backlightTime = value; m_validMask |= (Byte)mask.Backlight; }
        }

        public Byte LCDBrightness
        {
            // The setters store the value unchanged, unlike the full constructor, which subtracts
            // one. Brightness 5 passed here goes out as 5, while 5 passed to the constructor goes
            // out as 4.
            set { m_LCDBrightness = value; m_validMask |= (Byte)mask.Brightness; }
        }

        public Byte LCDContrast
        {
            // Write-only, like the other setters. There are no getters, so the stored values show
            // only through ToString or the frame.
            set { m_LCDContrast = value; m_validMask |= (Byte)mask.Contrast; }
        }

        public Byte LEDBrightness
        {
            set { m_LEDsBrightness = value; m_validMask |= (Byte)mask.LEDBrightness; }
        }

        /// <summary>
        /// The frame is cached on first read, so setters must be used before GetMessage is called.
        /// </summary>
        public override Byte[] GetMessage
        {
            get
            {
                if (m_messageInBytes == null)
                {
                    // The frame is 10 bytes: header, mask, then blackout, backlight index, LCD
                    // brightness, contrast and LED brightness, each one byte.
                    m_messageInBytes = new List<byte>();
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(Length));
                    m_messageInBytes.Add(m_validMask);
                    m_messageInBytes.Add((Byte)m_blackoutMode);
                    m_messageInBytes.Add((Byte)m_backlightTime);
                    m_messageInBytes.Add(m_LCDBrightness);
                    m_messageInBytes.Add(m_LCDContrast);
                    m_messageInBytes.Add(m_LEDsBrightness);
                }

                return m_messageInBytes.ToArray();
            }
        }

        public override string ToString()
        {
            // The brightness, contrast and LED numbers are the stored device values. A 5 given to
            // the full constructor therefore shows as 4.
            string retVal = String.Format("0x{0} - LCD & LED Settings: Valid Mask 0x{1} Blackout: {2}  Backlight:  {3} Secs  LCD Brightness:  {4}  LCD Contrast:  {5}  LED Brightness  {6}",
                                            MessageId.ToString("X4"), m_validMask.ToString("X2"), Enum.GetName(typeof(BlackoutMode), m_blackoutMode), Enum.GetName(typeof(BacklightTime), m_backlightTime),
                                            m_LCDBrightness.ToString(), m_LCDContrast.ToString(), m_LEDsBrightness.ToString());
            return retVal; 
        }
    }

    /// <summary>
    /// Header-only request, four bytes with a zero length field.
    /// </summary>
    public class RequestLCDSettings : MasqueTxMessage
    {
        private List<Byte> m_message = null;

        public RequestLCDSettings()
            : base((UInt16)MessageType.RequestLCDSettings, 0)
        {
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                }
                
                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Request LCD & LED Settings", MessageId.ToString("X4"));
            return retVal;
        }
    }

    public class SetIntercomSettings : MasqueTxMessage
    {
        /// <summary>
        /// The bits are IntercomType 1, IC2WireType 2 and AuxType 4. The only constructor sets all
        /// three, giving 7.
        /// </summary>
        public enum mask
        {
            IntercomType = 1,
            IC2WireType = (1<<1),
            AuxType = (1<<2),
        }

        /// <summary>
        /// Off, Wire2 and Wire4 count up from 0. Each of these enums is cast to one byte in the
        /// frame.
        /// </summary>
        public enum IntercomType 
        {
            Off = 0,
            Wire2,
            Wire4
        }

        /// <summary>
        /// ClearCom is 0, Audiocom 1 and RTS 2, and that number is the byte sent.
        /// </summary>
        public enum TwoWireType
        {
            ClearCom = 0,
            Audiocom,
            RTS
        }

        /// <summary>
        /// Off is 0, Local 1 and Global 2, and that number is the byte sent.
        /// </summary>
        public enum AuxModeType 
        {
            Off = 0,
            Local,
            Global
        }

        private Byte m_intercom_id;
        private Byte m_validMask;
        private IntercomType m_intercomType;
        private TwoWireType m_2WireType;
        private AuxModeType m_auxType; 

        private List<Byte> m_messageInBytes = null;

        /// <summary>
        /// Sends all three intercom fields at once with every mask bit set.
        /// </summary>
        public SetIntercomSettings(Byte intercom_id, IntercomType intercomType, TwoWireType twoWire, AuxModeType auxType)
            : base((UInt16)MessageType.SetIntercomSettingsRequest, 5)
        {
            // Length 5 covers the mask, the id and the three type bytes, which makes a 9 byte
            // frame.
            m_intercom_id = intercom_id;
            m_validMask = (Byte)(mask.IntercomType | mask.IC2WireType | mask.AuxType);
            m_intercomType = intercomType;
            m_2WireType = twoWire;
            m_auxType = auxType; 
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_messageInBytes == null)
                {
                    m_messageInBytes = new List<byte>();
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(Length));
                    // On the wire the mask comes before the intercom id, the reverse of the
                    // constructor order.
                    m_messageInBytes.Add(m_validMask);
                    m_messageInBytes.Add(m_intercom_id);
                    m_messageInBytes.Add((Byte)m_intercomType);
                    m_messageInBytes.Add((Byte)m_2WireType);
                    m_messageInBytes.Add((Byte)m_auxType);
                }

                return m_messageInBytes.ToArray();
            }
        }

        public override string ToString()
        {
            // Each type is printed by its enum name. The mask prints as two hex digits after 0x.
            string retVal = String.Format("0x{0} - Intercom & Setting Settings Valid Mask: 0x{1} Intercom ID: {2} Intercom Type: {3}  2 Wire Type: {4}  Aux Mode:  {5}",
                                            MessageId.ToString("X4"), m_validMask.ToString("X2"), m_intercom_id.ToString(), Enum.GetName(typeof(IntercomType), m_intercomType),
                                            Enum.GetName(typeof(TwoWireType), m_2WireType), Enum.GetName(typeof(AuxModeType), m_auxType));
            return retVal; 
        }
    }

    /// <summary>
    /// Asks for the intercom and aux settings of one intercom. The payload is that id alone, so the
    /// frame is five bytes.
    /// </summary>
    public class RequestIntercomAuxSettings : MasqueTxMessage
    {
        private List<Byte> m_message = null;
        private Byte m_intercomId; 

        public RequestIntercomAuxSettings(Byte intercomId)
            : base((UInt16)MessageType.RequestIntercomAuxSettingsRequest, 1)
        {
            m_intercomId = intercomId;
        }

        public override Byte[] GetMessage
        {
            get
            {
                // Built once. The id is fixed at construction, so the cached bytes stay correct.
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_message.AddRange(System.BitConverter.GetBytes(Length));
                    m_message.Add(m_intercomId);
                }

                return m_message.ToArray();
            }
        }

        public override string ToString()
        {
            string retVal = String.Format("0x{0} - Intercom and Aux Settings  Intercom Id: {1}", MessageId.ToString("X4"), m_intercomId); 
            return retVal; 
        }
    }

    /// <summary>
    /// Sets the passcode, the enable flag, or both; the unflagged field is still sent as zero or
    /// false.
    /// </summary>
    public class SetPasswordSettings : MasqueTxMessage
    {
        /// <summary>
        /// Password is 1 and PasswordEnable is 2. The two argument constructor sets both, giving
        /// mask 3.
        /// </summary>
        public enum mask
        {
            Password = 1,
            PasswordEnable = (1 << 1),
        }

        private Byte m_validMask;
        private UInt16 m_passCode;
        private bool m_enabled;

        List<Byte> m_messageInBytes = null;

        /// <summary>
        /// Builds an 8 byte frame: four header bytes, then mask, two passcode bytes and the enable
        /// byte.
        /// </summary>
        public SetPasswordSettings(UInt16 passCode, bool enable)
            : base((UInt16)MessageType.SetPasswordSettings, 4)
        {
            m_validMask = (Byte)(mask.Password | mask.PasswordEnable);
            m_passCode = passCode;
            m_enabled = enable;
        }

        /// <summary>
        /// Passcode only, mask 1. m_enabled stays false but is still written.
        /// </summary>
        public SetPasswordSettings(UInt16 passcode)
            : base((UInt16)MessageType.SetPasswordSettings, 4)
        {
            m_validMask = (Byte)mask.Password;
            m_passCode = passcode;
        }

        /// <summary>
        /// Enable only, mask 2. The passcode stays 0 and is still written as two zero bytes.
        /// </summary>
        public SetPasswordSettings(bool enable)
            : base((UInt16)MessageType.SetPasswordSettings, 4)
        {
            m_validMask = (Byte)mask.PasswordEnable;
            m_enabled = enable;
        }

        public override Byte[] GetMessage
        {
            get
            {
                if (m_messageInBytes == null)
                {
                    m_messageInBytes = new List<byte>();
                    // Example: passcode 1234 with enable true gives mask 3, then 1234 as two
                    // BitConverter bytes, then 1.
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(MessageId));
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(Length));
                    m_messageInBytes.Add(m_validMask);
                    // Payload is mask(1), passcode(2) and enabled(1), which gives the declared
                    // Length of 4.
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(m_passCode));
                    m_messageInBytes.AddRange(System.BitConverter.GetBytes(m_enabled));
                }

                return m_messageInBytes.ToArray();
            }
        }

        public override string ToString()
        {
            // The passcode is padded to four digits, so 42 is shown as 0042.
            string retVal = String.Format("0x{0} - Password Settings: Valid Mask 0x{1} Password: {2} Enabled: {3}", MessageId.ToString("X4"), m_validMask.ToString("x4"), m_passCode.ToString("0000"), m_enabled.ToString());
            return retVal;
        }
    }
}
