/*
 * Shows PrnMain.m_jobTitle in a fixed dialog without a control box for about one second: Load
 * starts the 1000 ms timer, and its first tick closes the form.
 */
using System;
using System.Windows.Forms;

namespace ValviVel
{
    public partial class PrnjobprocInfo : Form
    {
        public PrnjobprocInfo()
        {
            InitializeComponent();
        }


        private void PrnjobprocInfo_Load(object sender, EventArgs e)
        {
            label1.Text = PrnMain.m_jobTitle;
            timer1.Start();
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the timer from ticking again while the form closes.
            timer1.Stop();
            Close();
        }
    }
}
