/*
 * Builds the binary request and command messages sent to a belt pack and base station, one class
 * per message id, each deriving from MasqueTxMessage. A constructor takes the field values, checks
 * or clips some of them, and either passes a fixed payload length to the base or sets Length from
 * the data it was given. Each GetMessage property builds a List<byte> on first access and caches
 * it: message id, then a length, both written with BitConverter in the platform's byte order, then
 * the payload bytes in a fixed order. Later reads return a new array copied from that cache, so
 * the bytes reflect the state at the first read. ToString gives a one-line description for logs,
 * with the message id shown as four hex digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DirectTune;

namespace UV_1G
{
    // 1085 M  Message Format
    public class SetBeltCannedLabel : MasqueTxMessage
    {
        /// <summary>
        /// Holds 0 to 33; the constructor throws before storing anything larger.
        /// </summary>
        private byte m_index;
        private List<byte> m_message = null;
        private string m_label = null;

        /// <summary>
        /// A null, empty or all-blank label leaves m_label null, so the message carries only the
        /// index byte and Length keeps the value passed to the base.
        /// </summary>
        public SetBeltCannedLabel( byte labelIndex, string label )
            : base( 1085, 1 )
        {
            // Index 33 is accepted and 34 throws ArgumentOutOfRangeException, so no message object
            // exists for an out-of-range index.
            if ( labelIndex < 34 )
            {
                m_index = labelIndex;
                if ( label != null && label.Trim().Length > 0 )
                {
                    // The label is trimmed and cut to at most 8 characters. The length is the
                    // label's UTF-8 bytes plus the index byte, for example "MIC" gives 4.
                    int charCount = Math.Min( label.Trim().Length, 8 );
                    m_label = label.Trim().Substring( 0, charCount );
                    // The cut counts characters, not bytes, so eight characters that each take two
                    // bytes in UTF-8 give 16 label bytes and a length of 17.
                    Length = (ushort)( Encoding.UTF8.GetByteCount( m_label ) + 1 );
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException( String.Format( "Belt Back Canned Label Index - {0}", labelIndex ) );
            }
        }

        /// <summary>
        /// The layout is message id, length, index byte, then the UTF-8 label bytes with no
        /// terminator; index 3 with label "MIC" gives the header followed by 03 'M' 'I' 'C'.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                // The list is built once; every later call copies the cached bytes instead of
                // rebuilding them.
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    m_message.Add( m_index );
                    // With no label, the payload is the single index byte.
                    if ( m_label != null )
                    {
                        m_message.AddRange( Encoding.UTF8.GetBytes( m_label ) );
                    }
                }
                return m_message.ToArray();
            }
        }

        /// <summary>
        /// A missing label is shown as an empty string, so the line still formats.
        /// </summary>
        public override String ToString()
        {
            String retVal;
            String label;

            if ( m_label != null )
            {
                label = m_label;
            }
            else
            {
                label = "";
            }

            retVal = String.Format( "0x{0} - Set Canned Label - Index: {1}  Label: {2}", MessageId.ToString( "X4" ), m_index.ToString(), label.ToString() );

            return retVal;
        }
    }

    // 1086 N  Message Format
    public class RequestBeltCannedLabel : MasqueTxMessage
    {
        private byte m_index;
        private List<byte> m_message = null;

        /// <summary>
        /// Same 0 to 33 range rule as the set message; the payload is only the index byte.
        /// </summary>
        public RequestBeltCannedLabel( byte labelIndex )
            : base( 1086, 1 )
        {
            if ( labelIndex < 34 )
            {
                m_index = labelIndex;
            }
            else
            {
                throw new ArgumentOutOfRangeException( String.Format( "Belt Back Canned Label Index - {0}", labelIndex ) );
            }
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    // The index is the one payload byte, which matches the length of 1 passed to
                    // the base.
                    m_message.Add( m_index );
                }

                return m_message.ToArray();
            }
        }
        public override String ToString()
        {
            String retVal;

            retVal = String.Format( "0x{0} - Request Canned Label - Index: {1}", MessageId.ToString( "X4" ), m_index.ToString() );

            return retVal;
        }
    }

    public class SettingProgrammingComplete : MasqueTxMessage
    {
        private List<byte> m_message = null;

        /// <summary>
        /// Takes no arguments and passes a length of 0, so the message is the header alone.
        /// </summary>
        public SettingProgrammingComplete() : base( 1279, 0 ) { }

        /// <summary>
        /// Header only: message id then length, with no payload.
        /// </summary>
        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                }
                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Setting Programming Complete", MessageId.ToString( "X4" ) );

            return retVal;
        }
    }

    // 1087  M  Message Format   Direct Synthesizer Tuning
    public class DirectSynthesizerTuningMessage : MasqueTxMessage
    {
        /// <summary>
        /// The real payload length, written in the header in place of Length, which stays at the 0
        /// passed to the base.
        /// </summary>
        ushort actualLength;
        DirectTune.SynthesizerValues m_info;
        uint m_moduleId;
        uint m_freqHz;
        private List<byte> m_message = null;

        /// <summary>
        /// The length counts two single bytes, four for the frequency and four per register; with
        /// three register values it is 3 * 4 + 2 + 4 = 18. A null info throws when RegisterValues
        /// is read.
        /// </summary>
        public DirectSynthesizerTuningMessage( uint freqHz, uint moduleId, DirectTune.SynthesizerValues info ) : base( 1087, 0 )
        {
            m_info = info;
            m_moduleId = moduleId;
            m_freqHz = freqHz;

            // moduleId (1 byte) + synth id (1 byte) + synth values (Length * 4 bytes) + freqHz (4 bytes)
            actualLength = (ushort)( info.RegisterValues.Length * 4 + 2 + 4 );
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    // The header takes actualLength, not Length, so the length sent matches the
                    // payload built below.
                    m_message.AddRange( BitConverter.GetBytes( actualLength ) );
                    // Module id and synthesizer id are cast to one byte each, keeping only the low
                    // eight bits; a module id of 0x1FF is sent as 0xFF.
                    m_message.Add( (byte)m_moduleId );
                    m_message.Add( (byte)m_info.SynthesizerId );
                    // The frequency goes out before the register values, as four bytes from the
                    // uint.
                    m_message.AddRange( BitConverter.GetBytes( m_freqHz ) );

                    // Register values follow in array order, each as the bytes BitConverter gives
                    // for its type.
                    for ( int i = 0; i < m_info.RegisterValues.Length; i++ )
                    {
                        m_message.AddRange( BitConverter.GetBytes( m_info.RegisterValues[i] ) );
                    }
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Request Direct Synthesizer Tuning   Module Id: {1} Synth Id: {2}",
                    MessageId.ToString( "X4" ), m_moduleId, m_info.SynthesizerId );

            // The synthesizer details come from SynthesizerValues.ToString, appended after the
            // ids.
            retVal = retVal + " - " + m_info.ToString();

            return retVal;
        }
    }

    // ************** Start Update to Ixrato-H550-00009-UV-1G Message Format.doc Version 0.10 ***********************************
    /// <summary>
    /// 1091 M  Message Format   Set Transmit DAC Values
    /// </summary>
    public class BeltPackSetTxAntennaDACMessage : MasqueTxMessage
    {
        private byte m_digiCap1Value;
        private byte m_digiCap2Value;
        private bool m_standby;
        private List<byte> m_message = null;

        /// <summary>
        /// Three payload bytes, matching the length of 3 given to the base: the two capacitor
        /// values and a standby flag.
        /// </summary>
        public BeltPackSetTxAntennaDACMessage( byte digiCap1Value, byte digiCap2Value, bool standby )
            : base( 1091, 3 )
        {
            m_digiCap1Value = digiCap1Value;
            m_digiCap2Value = digiCap2Value;
            m_standby = standby;
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    m_message.Add( m_digiCap1Value );
                    m_message.Add( m_digiCap2Value );
                    // Standby is sent as 0x01 when true and 0x00 when false.
                    m_message.Add( m_standby ? (byte)0x01 : (byte)0x00 );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Set Belt Pack Tx Antenna DAC  Digi Cap 1 Value:  {1}  Digi Cap 2 Value:  {2}   Standby:  {3}",
                 MessageId.ToString( "X4" ), m_digiCap1Value.ToString(), m_digiCap2Value.ToString(), m_standby.ToString() );

            return retVal;
        }
    }

    // 1092 M  Message Format   Set Receiver Antenna Pot Values
    public class BeltPackSetRxAntennaPotsMessage : MasqueTxMessage
    {
        /// <summary>
        /// Values not marked valid stay 0, so the payload is always four bytes whatever the flags.
        /// </summary>
        private byte m_RxIndex = 0;
        private byte m_validityMask = 0;
        private byte m_freqTuneValue = 0;
        private byte m_spareValue = 0;

        private List<byte> m_message = null;

        /// <summary>
        /// The validity mask tells the receiver which value bytes to use: bit 0 for frequency tune,
        /// bit 1 for the spare value.
        /// </summary>
        public BeltPackSetRxAntennaPotsMessage( int RxIndex, bool freqTuneValid, byte freqTune, bool spareBool, byte spareValue )
            : base( 1092, 4 )
        {
            // The int index is cast to a byte, keeping only its low eight bits, so 256 is sent as
            // 0.
            m_RxIndex = (byte)RxIndex;
            // With freqTuneValid true and spareBool false, the mask is 0x01, and the payload is
            // index, 0x01, freqTune, 0x00.
            if ( freqTuneValid )
            {
                m_validityMask |= (byte)0x1;
                m_freqTuneValue = freqTune;
            }

            if ( spareBool )
            {
                // Bit 1 is ORed in, so with both flags set the mask is 0x03.
                m_validityMask |= (byte)0x2;
                m_spareValue = spareValue;
            }
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    // Payload order is index, mask, frequency tune, spare; this order has to match
                    // the four-byte length.
                    m_message.Add( m_RxIndex );
                    m_message.Add( m_validityMask );
                    m_message.Add( m_freqTuneValue );
                    m_message.Add( m_spareValue );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Set Belt Pack Rx Antenna Pots  Rx Index: {1}  Validity Mask: 0x{2}  Freq Tune: {3}" +
                "   Spare Value: {4}",
                 MessageId.ToString( "X4" ), m_RxIndex.ToString(), m_validityMask.ToString( "X2" ), m_freqTuneValue.ToString(), m_spareValue.ToString() );

            return retVal;
        }
    }

    // 1093 N Message Format   Request the Transmit Antenna Values
    public class RequestBeltPackSetTxAntennaDACValue : MasqueTxMessage
    {
		private List<byte> m_message = null;

        /// <summary>
        /// No payload; the message is the header alone.
        /// </summary>
        public RequestBeltPackSetTxAntennaDACValue() : base( 1093, 0 ) { }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                }
                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Request Belt Pack Tx Antenna DAC", MessageId.ToString( "X4" ) );

            return retVal;
        }
    }

    // 1094 N Message Format   Request the Rx Pot Settings Message
    public class RequestBeltPackRxAntennaPotValues : MasqueTxMessage
    {
        private byte m_RxIndex = 0;
		private List<byte> m_message = null;

        /// <summary>
        /// One payload byte, the receiver index, cast from int to byte.
        /// </summary>
        public RequestBeltPackRxAntennaPotValues( int RxIndex ) : base( 1094, 0x01 )
        {
            m_RxIndex = (byte)RxIndex;
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    m_message.Add( m_RxIndex );
                }
                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Request Belt Pack Rx Antenna Pots Values   Rx Index: 0x{1}", MessageId.ToString( "X4" ), m_RxIndex );

            return retVal;
        }
    }

    // 1095 M Message Format   Message Format for Download Table
    public class BeltPackDownloadTableMessage : MasqueTxMessage
    {
        /// <summary>
        /// Sent as a byte by declaration order: Tx1Power 0, TxAntenna 1, Rx1Antenna 2, Rx2Antenna
        /// 3, Tx2Power 4, ConfigTable 5.
        /// </summary>
        public enum TableType { Tx1Power, TxAntenna, Rx1Antenna, Rx2Antenna, Tx2Power, ConfigTable };

        private TableType m_tableType;
        private byte m_packetNumber;
        List<byte[]> m_data;
        bool m_lastPacket;
        /// <summary>
        /// Stays 0 when no records are given, and it is still sent as the fourth payload byte.
        /// </summary>
        private byte m_recordSize = 0;

        private List<byte> m_message = null;

        /// <summary>
        /// The four fixed payload bytes are table type, packet number, last-packet flag and record
        /// size; a null or empty list sends only those.
        /// </summary>
        public BeltPackDownloadTableMessage( TableType type, byte packetNumber, bool lastPacket, List<byte[]> data )
            : base( 1095, 4 )
        {
            m_tableType = type;
            m_packetNumber = packetNumber;
            m_lastPacket = lastPacket;

            if ( data != null && data.Count > 0 )
            {
                // Record size is taken from the first record alone and cast to a byte.
                m_recordSize = (byte)data[0].Length;
                m_data = data;
                // Length grows by record count times that size, which assumes every record is as
                // long as the first; three 5-byte records add 15.
                Length += (ushort)( m_data.Count * m_recordSize );
            }
        }

        /// <summary>
        /// Read-only view of the flag given to the constructor, which is also sent as the third
        /// payload byte.
        /// </summary>
        public bool LastPacket
        {
            get
            {
                return m_lastPacket;
            }
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    m_message.Add( (byte)m_tableType );
                    m_message.Add( m_packetNumber );
                    // Last packet is sent as 0x01, otherwise 0x00.
                    m_message.Add( (byte)( m_lastPacket ? 0x01 : 0x00 ) );
                    m_message.Add( m_recordSize );

                    // Each record's bytes are appended whole and in list order, with no separator
                    // between records.
                    if ( m_data != null )
                    {
                        for ( int index = 0; index < m_data.Count; index++ )
                        {
                            m_message.AddRange( m_data[index] );
                        }
                    }
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            // Reports 0 records when no data was given, rather than reading a null list.
            string retVal = String.Format( "0x{0} - Belt Pack Download Table   Table: {1}  Packet #:  {2}  Last Packet:  {3}  Record Size: {4}  # of Records:  {5}", 
                    MessageId.ToString( "X4" ), m_tableType.ToString(), m_packetNumber, m_lastPacket.ToString(), m_recordSize, m_data!= null ? m_data.Count: 0);

            return retVal;
        }
    }

    // 1096 M Message Format   Message Format for Downloading the Serial Number
    public class DownloadSerialNumMessage : MasqueTxMessage
    {
        /// <summary>
        /// Null unless a non-empty serial number was given.
        /// </summary>
        private String m_serialNumber = null;
		private List<byte> m_message = null;

        public DownloadSerialNumMessage( string serialNumber ) : base( 1096, 0 )
        {
            if ( serialNumber != null && serialNumber.Length > 0 )
            {
                m_serialNumber = serialNumber;
                // The length counts the UTF-8 bytes sent. A null or empty serial number leaves the
                // length at 0 and sends no payload.
                Length = (ushort)Encoding.UTF8.GetByteCount( m_serialNumber );
            }
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    // A zero length means no serial number was stored, so this skips encoding a
                    // null string.
                    if ( Length > 0 )
                    {
                        m_message.AddRange( Encoding.UTF8.GetBytes( m_serialNumber ) );
                    }
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Download Serial Number: {1} ", 
                MessageId.ToString( "X4" ), m_serialNumber != null ? m_serialNumber : "" );

            return retVal;
        }
    }

    // 1097 M Message Format   Belt Pack Set Button Options
    public class BeltPackSetButtonOptions : MasqueTxMessage
    {
        private bool m_singleTapEnable;
        private bool m_doubleTapEnable;
		private List<byte> m_message = null;

        /// <summary>
        /// Two payload bytes, one per tap option, matching the length of 2.
        /// </summary>
        public BeltPackSetButtonOptions( bool singleTapEnable, bool doubleTapEnable )
            : base( 1097, 2 )
        {
            m_singleTapEnable = singleTapEnable;
            m_doubleTapEnable = doubleTapEnable;
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    // Each option is sent as 0x01 when enabled, otherwise 0x00, single tap first.
                    m_message.Add( m_singleTapEnable ? (byte)0x01 : (byte)0x00 );
                    m_message.Add( m_doubleTapEnable ? (byte)0x01 : (byte)0x00 );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Set Belt Pack Button Options -  Enable Single Tap: {1}  Enable Double Tap: {2} ",
                MessageId.ToString( "X4" ), m_singleTapEnable, m_doubleTapEnable );

            return retVal;
        }
    }

    // 1098 N Message Format   UV-1G Belt Pack Button Options Request
    public class BeltPackButtonOptionsRequest : MasqueTxMessage
    {
		private List<byte> m_message = null;

        /// <summary>
        /// No payload; the message is the header alone.
        /// </summary>
        public BeltPackButtonOptionsRequest() : base( 1098, 0 ) { }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Request Belt Pack Button Options", MessageId.ToString( "X4" ) );

            return retVal;
        }
    }

	 // 1099 N Message Format   UV-1G Request the Base and Belt Battery Status
	 public class RequestBatteryStatuses : MasqueTxMessage
	 {
		 private List<byte> m_message = null;
	 
		 /// <summary>
		 /// No payload; the message is the header alone.
		 /// </summary>
		 public RequestBatteryStatuses() : base( 1099, 0 ) { }
		   
		  public override byte[] GetMessage
		  {
			  get
			  {
				  if ( m_message == null )
				  {
					  m_message = new List<byte>();
					  m_message.AddRange( BitConverter.GetBytes( MessageId ) );
					  m_message.AddRange( BitConverter.GetBytes( Length ) );
				  }
				  return m_message.ToArray();
			  }
		  }
		  
		  public override String ToString()
		  {
			  string retVal = String.Format( "0x{0} - Request Battery Statuses", MessageId.ToString( "X4" ) );
		  
			  return retVal;
		  }
	 }

	 // 1100 M Message Format   UV-1G Belt Pack Adjust Base Station 10 MHz Oscillator
	 public class AdjustBaseStationOscillator : MasqueTxMessage
	 {
		 /// <summary>
		 /// Sent as a byte by declaration order: None 0, Store 1, Retrieve 2.
		 /// </summary>
		 public enum StorageType { None, Store, Retrieve };
		 private byte m_oscOffset;
		 private StorageType m_storageType;
		 private List<byte> m_message = null;
	 
		 /// <summary>
		 /// Two payload bytes: the offset, then the storage action.
		 /// </summary>
		 public AdjustBaseStationOscillator ( byte oscillatorOffset, StorageType storage ) : base( 1100, 2 ) 
		 {
			 m_oscOffset = oscillatorOffset;
			 m_storageType = storage;
		 }
		   
		  public override byte[] GetMessage
		  {
			  get
			  {
				  if ( m_message == null )
				  {
					  m_message = new List<byte>();
					  m_message.AddRange( BitConverter.GetBytes( MessageId ) );
					  m_message.AddRange( BitConverter.GetBytes( Length ) );
					  m_message.Add( m_oscOffset );
				  	  // The storage action follows the offset byte.
				  	  m_message.Add( (byte)m_storageType );
				  }
				  return m_message.ToArray();
			  }
		  }
		  
		  public override String ToString()
		  {
			  string retVal = String.Format( "0x{0} - Adjust Base Station Oscillator - Offset Value: {1}   Storage: {2}", MessageId.ToString( "X4" ), m_oscOffset, m_storageType );		  
			  return retVal;
		  }
	 }

	 // 1101 N Message Format   UV-1G Belt Pack Request Download Images Status
	 public class RequestCurrentImageDownloadInfo : MasqueTxMessage
	 {
		 private List<byte> m_message = null;
	 
		 /// <summary>
		 /// No payload; the message is the header alone.
		 /// </summary>
		 public RequestCurrentImageDownloadInfo() : base( 1101, 0 ) { }
		   
		  public override byte[] GetMessage
		  {
			  get
			  {
				  if ( m_message == null )
				  {
					  m_message = new List<byte>();
					  m_message.AddRange( BitConverter.GetBytes( MessageId ) );
					  m_message.AddRange( BitConverter.GetBytes( Length ) );
				  }
				  return m_message.ToArray();
			  }
		  }
		  
		  public override String ToString()
		  {
			  string retVal = String.Format( "0x{0} - Request Current Images Being Downloaded", MessageId.ToString( "X4" ) );
		  
			  return retVal;
		  }
	 }

	 // 1102 N Message Format   UV-1G Belt Pack Reset Image Download Status
	 public class ResetImageDownloadStatus : MasqueTxMessage
	 {
		 private List<byte> m_message = null;
	 
		 /// <summary>
		 /// No payload; the message is the header alone.
		 /// </summary>
		 public ResetImageDownloadStatus() : base( 1102, 0 ) { }
		   
		  public override byte[] GetMessage
		  {
			  get
			  {
				  if ( m_message == null )
				  {
					  m_message = new List<byte>();
					  m_message.AddRange( BitConverter.GetBytes( MessageId ) );
					  m_message.AddRange( BitConverter.GetBytes( Length ) );
				  }
				  return m_message.ToArray();
			  }
		  }
		  
		  public override String ToString()
		  {
			  string retVal = String.Format( "0x{0} - Reset Image Download Status", MessageId.ToString( "X4" ) );
		  
			  return retVal;
		  }
	 }
	 // ************** End Update to Ixrato-H550-00009-UV-1G Message Format.doc Version 0.10 ***********************************

    public class SetImageCompositeVersion : MasqueTxMessage
    {
        private bool m_beingProgrammed;
        private string m_version;

        private List<byte> m_message = null;

        /// <summary>
        /// A null version throws when Trim is called, before any field is stored.
        /// </summary>
        public SetImageCompositeVersion ( bool beingProgrammed, string version ) : base( 1103, 1 )
        {
            m_beingProgrammed = beingProgrammed;
            // Trimmed and upper-cased first, so the 12-character cut applies to the cleaned text;
            // " v1.2.3 " becomes "V1.2.3", and Length is 6 + 1 = 7.
            version = version.Trim().ToUpper();
            m_version = version.Substring( 0, Math.Min( 12, version.Length ) );
            // Characters and bytes agree here because the text is sent as ASCII, one byte per
            // character; the extra 1 is the flag byte.
            Length = (ushort)( m_version.Length + 1 );
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    // The programming flag comes first, as 0x01 or 0x00, then the version text
                    // with no terminator.
                    m_message.Add( m_beingProgrammed? (byte)0x01 : (byte)0x00 );
                    // ASCII encoding turns any character outside its range into '?', so the byte
                    // count still equals the character count.
                    m_message.AddRange( Encoding.ASCII.GetBytes( m_version ) );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Set Composite Version - {1}",
                MessageId.ToString( "X4" ), m_version );

            return retVal;
        }
    }

    public class RequestDownloadingCompositeFirmwareVersion : MasqueTxMessage
    {
		private List<byte> m_message = null;

        /// <summary>
        /// No payload; the message is the header alone.
        /// </summary>
        public RequestDownloadingCompositeFirmwareVersion() : base( 1104, 0 ) { }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Request Download Composite Firmware Version",
                MessageId.ToString( "X4" ) );

            return retVal;
        }
    }

    public class BootloaderInstalledRequest : MasqueTxMessage
    {
		private List<byte> m_message = null;

        /// <summary>
        /// No payload; the message is the header alone.
        /// </summary>
        public BootloaderInstalledRequest() : base( 1105, 0 ) { }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Bootloader Installed Request",
                MessageId.ToString( "X4" ) );

            return retVal;
        }
    }

    //1106 N Program EPLD request
    public class RFEPLDProgramRequest : MasqueTxMessage
    {
        private byte[] m_powerUp;
        private List<byte> m_message = null;
        private byte m_cs1 = 0;
        private byte m_cs2 = 0;
        /// <summary>
        /// Set only by the two-chip-select constructor; it decides whether the second chip-select
        /// byte is written.
        /// </summary>
        private bool m_2ChipSelects = false;

        /// <summary>
        /// Length is one chip-select byte plus the power-up bytes; a null powerUp array throws
        /// here.
        /// </summary>
        public RFEPLDProgramRequest( byte cs1, byte[] powerUp ) : base( 1106, 0 )
        {
            m_cs1 = cs1;
            m_powerUp = powerUp;
            Length = (ushort)( 1 + powerUp.Length );
        }

        /// <summary>
        /// Length is two chip-select bytes plus the power-up bytes, so two chip selects and 10
        /// power-up bytes give 12.
        /// </summary>
        public RFEPLDProgramRequest( byte cs1, byte cs2, byte[] powerUp ) : base( 1106, 0 )
        {
            m_2ChipSelects = true;
            m_cs1 = cs1;
            m_cs2 = cs2;
            m_powerUp = powerUp;
            Length = (ushort)( 2 + powerUp.Length );
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    m_message.Add( m_cs1 );

                    // The second chip select is written only when this constructor set the flag,
                    // which keeps the bytes in line with Length.
                    if ( m_2ChipSelects )
                    {
                        m_message.Add( m_cs2 );
                    }

                    // The power-up bytes follow the chip select bytes, copied in order.
                    for ( int index = 0; index < m_powerUp.Length; index++ )
                    {
                        m_message.Add( m_powerUp[index] );
                    }
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - RF EPLD Program Request", MessageId.ToString( "X4" ) );

            return retVal;
        }
    }

    // 1107 N RF EPLD Setting Request
    public class RFEPLDSettingRequest : MasqueTxMessage
    {
        private List<byte> m_message = null;

        /// <summary>
        /// No payload; the message is the header alone.
        /// </summary>
        public RFEPLDSettingRequest() : base( 1107, 0 )
        {
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - RF EPLD Setting Request", MessageId.ToString( "X4" ) );

            return retVal;
        }
    }

    // 1108 N Diagnostics Counters Request
    public class DiagCounterRequest : MasqueTxMessage
    {
        uint m_set;
        private List<byte> m_message = null;

        /// <summary>
        /// The set number is stored as a uint but sent as one byte.
        /// </summary>
        public DiagCounterRequest( uint set) : base(1108, 1)
        {
            m_set = set;
        }

        public override byte[] GetMessage
        {
            get
            {
                if (m_message == null)
                {
                    m_message = new List<byte>();
                    m_message.AddRange(BitConverter.GetBytes(MessageId));
                    m_message.AddRange(BitConverter.GetBytes(Length));
                    // Only the low eight bits are sent, so a set of 257 goes out as 1.
                    m_message.Add((byte)m_set);
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format("0x{0} - Diagnostic Counters Request  Set: {1}", MessageId.ToString("X4"), m_set);

            return retVal;
        }
    }

    // 1109 M   Set Tx Output Power DAC
    public class SetTxPowerDACValue : MasqueTxMessage
    {
        private byte m_txIndex;
        private byte m_DACValue;

        private List<byte> m_message = null;

        /// <summary>
        /// Two payload bytes: transmitter index, then DAC value.
        /// </summary>
        public SetTxPowerDACValue( byte txIndex, byte DACValue ) : base( 1109, 2 )
        {
            m_txIndex = txIndex;
            m_DACValue = DACValue;
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    m_message.Add( m_txIndex );
                    m_message.Add( m_DACValue );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Set Tx Power DAC Value Tx Index: {1}  DAC: {2}", MessageId.ToString( "X4" ), m_txIndex, m_DACValue );

            return retVal;
        }
    }

    // 1110 N Message Format - Request Tx Output Power DAC
    public class RequestTxDACPowerValue : MasqueTxMessage
    {
        private byte m_txIndex;

        private List<byte> m_message = null;

        /// <summary>
        /// One payload byte, the transmitter index.
        /// </summary>
        public RequestTxDACPowerValue( byte txIndex ) : base( 1110, 1 )
        {
            m_txIndex = txIndex;
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    m_message.Add( m_txIndex );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Request Tx Power DAC Value  Tx Index: {1}", MessageId.ToString( "X4" ), m_txIndex );

            return retVal;
        }
    }

    // 1111 N Message Format  Base Station Routing Test Mode
    public class BaseStationRoutingTest : MasqueTxMessage
    {
        /// <summary>
        /// Keeps the caller's array itself, so changes made to it before the first GetMessage show
        /// up in the bytes.
        /// </summary>
        BaseRouting[] m_routing;
        /// <summary>
        /// The number of entries serialised, at most six.
        /// </summary>
        private ushort m_maxRoutingEntries;

        private List<byte> m_message = null;
        /// <summary>
        /// Filled while the message is built, one bit per entry that has Update set.
        /// </summary>
        private byte m_mask = 0x00;

        /// <summary>
        /// The base length, two bytes per entry plus one mask byte, is computed from the array
        /// before the body runs; a null array throws there.
        /// </summary>
        public BaseStationRoutingTest( BaseRouting[] routing ) : base( 1111, (ushort)( routing.Length * 2 + 1 ) )
        {
            m_maxRoutingEntries = (ushort)routing.Length;
            // Over six entries, only the first six are sent and Length is set to a fixed value.
            if ( routing.Length > 6 )
            {
                Length = 15;
                m_maxRoutingEntries = 6;
            }
            m_routing = routing;
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    // Each entry takes two bytes, mode then low-battery flag, in array order.
                    for ( int i = 0; i < m_maxRoutingEntries; i++ )
                    {
                        if ( m_routing[i].Update )
                        {
                            // Bit i marks entry i; with three entries and only entry 1 updated,
                            // the mask is 0x02.
                            m_mask |= (byte)( 1 << i );
                            m_message.Add( (byte)m_routing[i].Mode );
                            m_message.Add( m_routing[i].LowBattery ? (byte)0x01 : (byte)0x00 );
                        }
                        else
                        {
                            // Entries without Update still take two zero bytes, so every entry
                            // keeps its position.
                            m_message.Add( 0x00 );
                            m_message.Add( 0x00 );
                        }
                    }

                    // The mask is known only after the loop, so it is inserted at index 4, right
                    // after the header, once all entries are written.
                    m_message.Insert( 4, m_mask );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            // Built first, so the mask and the entries below are filled in.
            byte[] message = GetMessage;
            // The mask field has a value only after the build, which is why the message is built
            // before this line.
            string retVal = string.Format( "0x{0} - Base Station Routing Values: Mask - {1}", MessageId.ToString( "X4" ), m_mask.ToString( "X2" ) );

            // This reads back the built byte list, starting at index 5 just after the header and
            // the mask, two bytes per entry.
            for ( int i = 5, mode = 1; i < message.Length; i += 2, mode++ )
            {
                // Entries are numbered from 1 in the text, and mode and low battery are shown as
                // raw byte values.
                retVal += string.Format( "   Rx {0} - Mode {1} Low Battery {2}", mode, message[i], message[i + 1] );
            }

            return retVal;
        }
    }

    // 1112 M Message Format   Belt Pack Enable Sending Battery Reports
    public class BeltPackEnableBatteryReporting : MasqueTxMessage
    {
        private bool m_enable;

        private List<byte> m_message = null;

        /// <summary>
        /// One payload byte: 0x01 to enable battery reports, 0x00 to disable them.
        /// </summary>
        public BeltPackEnableBatteryReporting( bool enable ) : base( 1112, 1 )
        {
            m_enable = enable;
        }

        public override byte[] GetMessage
        {
            get
            {
                if ( m_message == null )
                {
                    m_message = new List<byte>();
                    m_message.AddRange( BitConverter.GetBytes( MessageId ) );
                    m_message.AddRange( BitConverter.GetBytes( Length ) );
                    m_message.Add( (byte)( m_enable ? 0x01 : 0x00 ) );
                }

                return m_message.ToArray();
            }
        }

        public override String ToString()
        {
            string retVal = String.Format( "0x{0} - Belt Pack Enble Battery Reporting - {1}", MessageId.ToString( "X4" ), m_enable.ToString() );

            return retVal;
        }
    }
}
