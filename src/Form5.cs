using System;
using System.Windows.Forms;

namespace imged
{
    public partial class Form5 : Form
    {
        public Form1 form1;

        //-------------------------------------------------------------------------------

        public Form5()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------------------------

        private void button1_Click(object sender, EventArgs e)
        {
            // Form1 sets pixels with a gray value at or above norm_a to white, the rest to black.
            form1.norm_a = (int)numericUpDown1.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
