using System;
using System.Drawing;
using System.Windows.Forms;

namespace GV55
{
    /// <summary>
    /// A group of fields under a caption bar. Clicking the bar collapses the group to the bar and
    /// expands it again.
    /// </summary>
    public class CollapsableGroup : Panel
    {
        private Label captionBar = new Label();
        private int expandedHeight;

        public CollapsableGroup()
        {
            captionBar.Dock = DockStyle.Top;
            captionBar.Height = 24;
            captionBar.ForeColor = Color.White;
            captionBar.TextAlign = ContentAlignment.MiddleLeft;
            captionBar.Click += new EventHandler(CaptionBar_Click);
            Controls.Add(captionBar);
        }

        public string Caption
        {
            get { return captionBar.Text; }
            set { captionBar.Text = value; }
        }

        public Color CaptionBarBackColor
        {
            get { return captionBar.BackColor; }
            set { captionBar.BackColor = value; }
        }

        /// <summary>
        /// The size the group takes when expanded; an empty size keeps the size it had before it
        /// collapsed.
        /// </summary>
        public Size ExpandToSize { get; set; }

        private void CaptionBar_Click(object sender, EventArgs e)
        {
            // A stored height means the group is collapsed.
            if (expandedHeight > 0)
            {
                Height = ExpandToSize.IsEmpty ? expandedHeight : ExpandToSize.Height;
                expandedHeight = 0;
            }
            else
            {
                expandedHeight = Height;
                Height = captionBar.Height;
            }
        }
    }
}
