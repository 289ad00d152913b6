/*
 * Scans WMI Win32_PnPEntity records for devices whose vendor and product IDs, joined as eight
 * characters, equal USB_VID_PID, and returns each match as a WinUSBInfo. The static helpers each
 * pull part of a PnP device ID out with a regex split and return an empty string when the pattern
 * is absent, so a non-matching ID simply fails the comparison.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace PriveTo
{
    public class WinUSBInfo
    {
        public String m_serialNumber;
        public string m_pnpId;
        public WinUSBInfo(string serialNumber, string pnpId)
        {
            m_serialNumber = serialNumber;
            m_pnpId = pnpId;
        }
    }
	public class FindDevice
	{
        /// <summary>
        /// Compared with the output of VIDPID, so it is the four VID characters followed by the
        /// four PID characters, with no separator.
        /// </summary>
        private const String USB_VID_PID   = "09251456";
        //---------------------------------------------------------------------
        public static List<WinUSBInfo> GetWinUSB()
        {
            List<WinUSBInfo> info = new List<WinUSBInfo>();
            String PNPDeviceID = null;

            // Any WMI or parsing exception ends the scan silently and returns the matches
            // collected so far, possibly an empty list.
            try
            {
                String PCBAID;

                //Create the search query.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("\\\\.\\root\\cimv2",
                                           "SELECT * FROM Win32_PnPEntity");
                //Enumerate the collection.
                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    if (wmi_HD != null)
                    {
                        PNPDeviceID = (String)wmi_HD["PNPDeviceID"];
                        if (VIDPID(PNPDeviceID) == USB_VID_PID)
                        {
                            PCBAID = GetSerialNumber(PNPDeviceID);
                            string temp = GetVID_PIDString(PNPDeviceID);
                            info.Add(new WinUSBInfo(PCBAID, PNPDeviceID));
                        }
                    }
                }
            }
            catch
            {
            }

            return info;
        }

        //---------------------------------------------------------------------
        public static string VIDPID(string PNPDeviceID)
        {
            string VIDPID = "";
            // Split keeps captured groups in its result, so "USB\VID_1234&PID_5678\AB1" yields
            // ["USB\", "1234", "5678", "\AB1"] and elements 1 and 2 give "12345678"; with no match
            // only one element comes back.
            string[] waitcall = System.Text.RegularExpressions.Regex.Split(PNPDeviceID, @"VID_(.{4}).PID_(.{4})", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (waitcall.Length > 2) { VIDPID = waitcall[1] + waitcall[2]; }
            return VIDPID;
        }

        //---------------------------------------------------------------------
        public static string GetSerialNumber(string PNPDeviceID)
        {
            string SERIAL = "";
            // Only IDs starting with USB\VID_xxxx?PID_xxxx\ match; the example above splits into
            // ["", "AB1", ""], so element 1 is the word-character run after the backslash.
            string[] serial = System.Text.RegularExpressions.Regex.Split(PNPDeviceID, @"USB\\VID_.{4}.PID_.{4}\\(\w+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (serial.Length > 2) { SERIAL = serial[1]; }
            return SERIAL;
        }

        //---------------------------------------------------------------------
        public static string GetVID_PIDString(string PNPDeviceID)
        {
            string VID_PID_STRING = "";
            // Keeps the VID_ and PID_ prefixes and rejoins them with "&", giving
            // "VID_1234&PID_5678" whatever single character separated them.
            string[] inadrr = System.Text.RegularExpressions.Regex.Split(PNPDeviceID, @"(VID_.{4}).(PID_.{4})", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (inadrr.Length > 2) { VID_PID_STRING = inadrr[1] + "&" + inadrr[2]; }
            return VID_PID_STRING;
        }
    }
}
