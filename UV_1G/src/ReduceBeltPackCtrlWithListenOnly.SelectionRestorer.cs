/*
 * Nested helpers: a class that reapplies a saved text selection to a combo box, and two enums with
 * fixed integer values.
 */
namespace UV_1G
{
    public partial class ReduceBeltPackCtrlWithListenOnly : System.Windows.Forms.UserControl
    {
        private sealed class SelectionRestorer
        {
            public DevExpress.XtraEditors.ComboBoxEdit comboBox1;
            public int length;
            public int start;

            /// <summary>
            /// comboBox1 must be assigned before this is called, or the first assignment throws
            /// NullReferenceException.
            /// </summary>
            public void Restore()
            {
                comboBox1.SelectionStart = start;
                comboBox1.SelectionLength = length;
            }
        }
        
        /// <summary>
        /// Explicit values 0 to 6 keep each mode's number fixed even if members are reordered.
        /// </summary>
        private enum ProgrammableKeyMode
        {
            NotActive = 0,
            Channel1And2 = 1,
            WTA1 = 2,
            WTA2 = 3,
            WTA1And2 = 4,
            SA = 5,
            AuxOut = 6
        }
        
        private enum SoftKey
        {
            LeftKey = 0,
            RightKey = 1,
        }
    }
}
