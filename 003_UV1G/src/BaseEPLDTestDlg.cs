using System.Windows.Forms;
using RFControl;

namespace UV_1G
{
    public partial class BaseEPLDTestDlg : EPLDTestDlg
    {
    }
}
