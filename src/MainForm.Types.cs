/*
 * Part of the main form: it limits keyboard input in the identifier text box to hexadecimal digits
 * and backspace, and declares a three-argument status-update delegate type and a three-outcome
 * send-result enum.
 */
using System.IO.Ports;
using System.Windows.Forms;

namespace GV55
{
    /// <summary>
    /// 主程序
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Marking a key press as handled stops the text box from inserting the character, so only
        /// 0-9, A-F, a-f and backspace reach the box.
        /// </summary>
        private void TB_IdentifierNumber_GTUPD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character is turned into a one-character string so it can be matched against the
            // string cases below.
            switch (e.KeyChar.ToString())
            {
                case "A":
                    e.Handled = false;
                    break;
                case "B":
                    e.Handled = false;
                    break;
                case "C":
                    e.Handled = false;
                    break;
                case "D":
                    e.Handled = false;
                    break;
                case "E":
                    e.Handled = false;
                    break;
                case "F":
                    e.Handled = false;
                    break;
                case "a":
                    e.Handled = false;
                    break;
                case "b":
                    e.Handled = false;
                    break;
                case "c":
                    e.Handled = false;
                    break;
                case "d":
                    e.Handled = false;
                    break;
                case "e":
                    e.Handled = false;
                    break;
                case "f":
                    e.Handled = false;
                    break;
                case "0":
                    e.Handled = false;
                    break;
                case "1":
                    e.Handled = false;
                    break;
                case "2":
                    e.Handled = false;
                    break;
                case "3":
                    e.Handled = false;
                    break;
                case "4":
                    e.Handled = false;
                    break;
                case "5":
                    e.Handled = false;
                    break;
                case "6":
                    e.Handled = false;
                    break;
                case "7":
                    e.Handled = false;
                    break;
                case "8":
                    e.Handled = false;
                    break;
                case "9":
                    e.Handled = false;
                    break;
                // Every character not listed above is suppressed, control characters included, so
                // Enter or Tab typed here inserts nothing.
                default:
                    e.Handled = true;
                    break;
            }
            // Backspace (character code 8) was rejected by the default branch, so this check must
            // come after the switch to let it through; placed before it, the switch would
            // overwrite the value.
            if (e.KeyChar == 8)
            {
                e.Handled = false;//达到退格效果
            }
        }

        #region 更新處理敘述
        /// <summary>
        /// 更新狀態
        /// </summary>
        public delegate void delegateUpdateStatus(object status, object parm, object parm2);

        /// <summary>
        /// No explicit values are given, so FALSE is 0, TRUE is 1 and FAILED is 2.
        /// </summary>
        public enum SENDDATA_RESULT
        {
            FALSE,
            TRUE,
            FAILED
        }
        #endregion
    }
}
