/*
 * Stacks a panel's visible child controls top to bottom through one shared custom layout engine.
 * Each child goes at the display area's left edge plus its left margin, directly below the
 * previous child, and children without AutoSize are stretched to the display width minus their
 * horizontal margins. When AutoScroll is on and the stack is taller than the display area, a
 * second pass narrows those widths by the vertical scrollbar width. When the panel receives focus,
 * it passes focus to its first child.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace TALNOBEX.Apolo.Lib.Componentes
{
    public class StackPanel : Panel
    {
        public StackPanel()
        {
            base.AutoScroll = true;
        }

        /// <summary>
        /// The attribute matches the value set in the constructor, so the designer treats true as
        /// the default.
        /// </summary>
        [DefaultValue(true)]
        public new bool AutoScroll
        {
            get { return base.AutoScroll; }
            set { base.AutoScroll = value; }
        }

        public override LayoutEngine LayoutEngine
        {
            // Every StackPanel returns the same engine instance, which keeps no per-panel state.
            get { return StackPanel.StackLayout.Instance; }
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            if (this.Controls.Count > 0)
                this.Controls[0].Focus();
        }

        private class StackLayout : LayoutEngine
        {
            static StackLayout()
            {
                Instance = new StackLayout();
            }

            internal static readonly StackLayout Instance;

            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                StackPanel panel = container as StackPanel;

                if (panel == null)
                {
                    return false;
                }

                Rectangle displayBounds = panel.DisplayRectangle;
                Point nextControlLocation = displayBounds.Location;

                foreach (Control c in panel.Controls)
                {
                    if (!c.Visible)
                        continue;

                    Size preferredSize = c.GetPreferredSize(displayBounds.Size);
                    // X is reset to displayBounds.X after each child, so this offset applies only
                    // the current child's left margin; top and bottom margins are never added.
                    nextControlLocation.Offset(c.Margin.Left, 0);
                    c.Location = nextControlLocation;

                    if (!c.AutoSize)
                    {
                        // In AutoScroll mode, we may have gotten a rectangle with a very large height.
                        // We don't want the vertical component to impact our width calculation though.
                        preferredSize.Width = displayBounds.Width - c.Margin.Left - c.Margin.Right;
                    }

                    c.Size = preferredSize;

                    nextControlLocation.X = displayBounds.X;
                    // Children follow each other by height alone: heights 20 and 30 starting at Y
                    // 0 put them at 0 and 20 and leave Y at 50.
                    nextControlLocation.Y += c.Height;
                }
                if (panel.AutoScroll && nextControlLocation.Y > displayBounds.Height)
                {
                    // This pass only resizes; the locations set in the first pass are kept.
                    displayBounds.Width -= SystemInformation.VerticalScrollBarWidth;

                    foreach (Control c in panel.Controls)
                    {
                        if (!c.Visible)
                            continue;

                        Size preferredSize = c.GetPreferredSize(displayBounds.Size);
                        if (!c.AutoSize)
                        {
                            preferredSize.Width = displayBounds.Width - c.Margin.Left - c.Margin.Right;
                        }

                        c.Size = preferredSize;
                    }
                }

                // Returning false tells the caller the parent does not need to lay out again.
                return false;
            }
        }
    }
}
