using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix
{
    /// <summary>
    /// A mode button that stays pressed. Checking one unchecks the other WhiteButtons of the same
    /// parent, like radio buttons; CheckedOn is raised for every change of Checked.
    /// </summary>
    public class WhiteButton : Button
    {
        private bool isChecked;

        public event EventHandler CheckedOn;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (isChecked && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c is WhiteButton && c != this)
                            ((WhiteButton)c).Checked = false;
                Invalidate();
                CheckedOn?.Invoke(this, EventArgs.Empty);
            }
        }

        public WhiteButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            ForeColor = App.RGBDarkBlueCI;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Checked = true;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (isChecked)
                using (var b = new SolidBrush(App.RGBOrangeCI))
                    pevent.Graphics.FillRectangle(b, 0, Height - 4, Width, 4);
        }
    }

    /// <summary>
    /// FlowLayoutPanel of the question buttons, double-buffered so the bar does not flicker when
    /// its buttons are repainted.
    /// </summary>
    public class MyFlowLayoutPanel : FlowLayoutPanel
    {
        public MyFlowLayoutPanel()
        {
            DoubleBuffered = true;
        }
    }
}
