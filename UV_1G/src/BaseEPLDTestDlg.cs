using System.Windows.Forms;

namespace UV_1G
{
    public partial class BaseEPLDTestDlg : EPLDTestDlg
    {
    }
}
