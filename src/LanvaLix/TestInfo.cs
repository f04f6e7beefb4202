/*
 * A row control with public labels and a picture box that the caller fills, plus a QS field that
 * holds a QuestionSet for the caller. Clicking the view button raises ViewTest with this control
 * as sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TheoCore;

namespace LanvaLix
{
    public partial class TestInfo : UserControl 
    {
        [Browsable(true)]
        public QuestionSet QS;

        #region Initialization

        [Browsable(true)]
        public TestInfo()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        #endregion

        #region Events

        // The event.
        public event EventHandler ViewTest;

        #endregion

        #region buttons
        private void ViewBtn_Click(object sender, EventArgs e)
        {
            // The null-conditional call does nothing when no handler is subscribed.
            ViewTest?.Invoke(this, e);
        }
        #endregion

    }
}
