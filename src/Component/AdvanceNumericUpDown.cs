using System;
using System.Windows.Forms;

namespace GV200MT.Component
{
    /// <summary>
    /// The numeric field used on the setting pages. Its Value follows the typed text at every
    /// change, as the pages read Value when the text changes (Mono's NumericUpDown lags it).
    /// </summary>
    public class AdvanceNumericUpDown : NumericUpDown
    {
        protected override void OnTextChanged(EventArgs e)
        {
            ParseEditText();
            base.OnTextChanged(e);
        }
    }
}
