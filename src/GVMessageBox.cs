/*
 * Builds a fixed dialog with a system icon, a message label and buttons whose DialogResult ends
 * ShowDialog, so no click handlers are needed. The two shorter constructors chain down: text and
 * caption alone give an OK box with the Error icon, and bSuccess true switches it to the
 * Information icon.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GV55
{
    /// <summary>
    /// The program's prompt: a message with OK, in a success or failure look, or a Yes/No question.
    /// </summary>
    public class GVMessageBox : Form
    {
        private Label LB_Message = new Label();

        public GVMessageBox(string text, string caption)
            : this(text, caption, false)
        {
        }

        public GVMessageBox(string text, string caption, bool bSuccess)
            : this(text, caption, bSuccess, true)
        {
        }

        /// <summary>
        /// With bOkOnly false the box asks Yes/No, and ShowDialog returns Yes or No.
        /// </summary>
        public GVMessageBox(string text, string caption, bool bSuccess, bool bOkOnly)
        {
            this.Text = caption;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(440, 150);

            PictureBox PB_Icon = new PictureBox();
            // ToBitmap draws the icon into a bitmap because PictureBox shows an Image, not an
            // Icon.
            PB_Icon.Image = (bSuccess ? SystemIcons.Information : SystemIcons.Error).ToBitmap();
            PB_Icon.Location = new Point(15, 20);
            PB_Icon.Size = new Size(32, 32);

            LB_Message.Text = text;
            LB_Message.Location = new Point(60, 20);
            LB_Message.Size = new Size(365, 80);
            this.Controls.Add(PB_Icon);
            this.Controls.Add(LB_Message);

            if (bOkOnly)
            {
                this.AcceptButton = AddButton("OK", DialogResult.OK, 345);
            }
            else
            {
                // Enter answers Yes and Escape answers No, as Yes is the AcceptButton and No the
                // CancelButton.
                this.AcceptButton = AddButton("Yes", DialogResult.Yes, 260);
                this.CancelButton = AddButton("No", DialogResult.No, 345);
            }
        }

        /// <summary>
        /// All buttons sit at y 110 and are 80 wide. x 345 puts one near the right edge of the
        /// 440-wide client area, and 260 puts one just to its left.
        /// </summary>
        private Button AddButton(string text, DialogResult result, int x)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.Location = new Point(x, 110);
            button.Size = new Size(80, 28);
            this.Controls.Add(button);
            return button;
        }
    }
}
