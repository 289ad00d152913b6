namespace UV_1G
{
    /// <summary>
    /// The Factory menu's "Download Base Configuration": a base station's configuration table,
    /// read from a file and sent in BeltPackDownloadTableMessage packets of type ConfigTable, as
    /// TableDownloadDlg sends the calibration tables.
    /// </summary>
    public class BaseConfigAndDownloadDlg : TableDownloadDlg
    {
        public BaseConfigAndDownloadDlg()
            : base(BeltPackDownloadTableMessage.TableType.ConfigTable, DeviceType.Base)
        {
            Text = "Download Base Configuration";
        }
    }
}
