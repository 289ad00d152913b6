using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.CustomEditors
{
    /// <summary>
    /// Frequency spin editor in MHz; the grid creates it for a RepositoryItemFloatSpinEdit cell.
    /// </summary>
    public class FloatSpinEdit : SpinEdit
    {
    }

    /// <summary>
    /// Frequency spin editor of the base station transmitters.
    /// </summary>
    public class BaseTxSpinEdit : SpinEdit
    {
    }

    /// <summary>
    /// Spin item whose buttons step by MinIncrement (.005 MHz for the synthesiser grid).
    /// </summary>
    public class RepositoryItemFloatSpinEdit : RepositoryItemSpinEdit
    {
        public decimal MinIncrement
        {
            get { return Increment; }
            set { Increment = value; }
        }

        public override BaseEdit CreateEditor()
        {
            return new FloatSpinEdit();
        }
    }

    public class RepositoryItemBaseTxSpinEdit : RepositoryItemSpinEdit
    {
        public decimal MinIncrement
        {
            get { return Increment; }
            set { Increment = value; }
        }

        public override BaseEdit CreateEditor()
        {
            return new BaseTxSpinEdit();
        }
    }
}
