/*
 * A BindingList of belt receiver settings, so bound controls see additions and removals.
 */
using System.ComponentModel;

namespace UV_1G
{
    public class BeltRxAdvancedSettingsList : BindingList<BeltRxAdvancedSettings>
    {
        public BeltRxAdvancedSettingsList() : base()
        {

        }
    }
}
