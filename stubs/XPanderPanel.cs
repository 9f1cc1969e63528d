// Stand-in for the third-party BSE.Windows.Forms panel library, which no package registry serves.
// It holds only the members MainForm.Designer.cs sets: a list that stacks its panels, each panel
// showing its caption; the expanded panel shows its content, and clicking a caption expands that
// panel.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum PanelStyle
    {
        Office2007
    }

    /// <summary>
    /// Stacks its XPanderPanels top to bottom in the order they were added: collapsed panels show
    /// their caption only, the expanded one takes the height that is left.
    /// </summary>
    public class XPanderPanelList : Panel
    {
        public Color GradientBackground { get; set; }

        public PanelStyle PanelStyle { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Rectangle area = DisplayRectangle;
            int captions = 0;
            foreach (Control panel in Controls)
            {
                captions += panel.Padding.Top;
            }
            int y = area.Top;
            foreach (Control control in Controls)
            {
                XPanderPanel panel = control as XPanderPanel;
                int height = panel.Padding.Top;
                if (panel.Expand)
                {
                    height = Math.Max(height, area.Height - captions + height);
                }
                panel.SetBounds(area.Left, y, area.Width, height);
                y += height;
            }
            base.OnLayout(levent);
        }
    }

    /// <summary>
    /// A panel under a caption drawn in its top padding.
    /// </summary>
    public class XPanderPanel : Panel
    {
        private bool expand;

        public Font CaptionFont { get; set; }

        public Color CaptionForeColor { get; set; }

        public Color ColorCaptionGradientBegin { get; set; }

        public Color ColorCaptionGradientMiddle { get; set; }

        public Color ColorCaptionGradientEnd { get; set; }

        public Image Image { get; set; }

        /// <summary>
        /// Expanding a panel collapses the other panels of its list.
        /// </summary>
        public bool Expand
        {
            get { return expand; }
            set
            {
                expand = value;
                if (value && Parent != null)
                {
                    foreach (Control sibling in Parent.Controls)
                    {
                        XPanderPanel panel = sibling as XPanderPanel;
                        if (panel != null && panel != this) panel.expand = false;
                    }
                }
                if (Parent != null) Parent.PerformLayout();
            }
        }

        /// <summary>
        /// A panel shows only in an XPanderPanelList; one placed inside another panel stays hidden,
        /// so it does not cover that panel's caption.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XPanderPanel) e.Control.Visible = false;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < Padding.Top) Expand = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, Padding.Top);
            if (caption.Width <= 0 || caption.Height <= 0) return;
            using (LinearGradientBrush brush = new LinearGradientBrush(caption, ColorCaptionGradientBegin, ColorCaptionGradientEnd, LinearGradientMode.Vertical))
            {
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { ColorCaptionGradientBegin, ColorCaptionGradientMiddle, ColorCaptionGradientEnd };
                blend.Positions = new float[] { 0f, 0.5f, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, caption);
            }
            int x = 4;
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, x, (caption.Height - Image.Height) / 2);
                x += Image.Width + 4;
            }
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont ?? Font, new Rectangle(x, 0, Width - x, caption.Height), CaptionForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
