using System.Windows.Forms;

namespace GV200MT.Component
{
    /// <summary>
    /// The numeric field used on the setting pages.
    /// </summary>
    public class AdvanceNumericUpDown : NumericUpDown
    {
    }
}
