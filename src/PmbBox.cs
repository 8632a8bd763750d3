/*
 * Shows a fixed dialog whose four labels take PrnMain's static MessageStr1 to MessageStr4 at Load,
 * so those must be set before the box is shown; its button closes it with OK.
 */
using System;
using System.Windows.Forms;

namespace ValviVel
{
    public partial class PmbBox : Form
    {
        public PmbBox()
        {
            InitializeComponent();
        }


        private void PmbBox_Load(object sender, EventArgs e)
        {
            label1.Text = PrnMain.MessageStr1;
            label2.Text = PrnMain.MessageStr2;
            label3.Text = PrnMain.MessageStr3;
            label4.Text = PrnMain.MessageStr4;
        }
    }
}
