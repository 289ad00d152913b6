using System.ComponentModel;
using System.Data;

namespace UV_1G
{
    /// <summary>
    /// List of the belt pack rows offered for programming.
    /// </summary>
    public class BeltProgrammingBindingList : BindingList<DataRow>
    {
    }
}
