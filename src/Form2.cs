using System;
using System.Windows.Forms;

namespace imged
{
    public partial class Form2 : Form
    {
        public Form1 form1;

        //-------------------------------------------------------------------------------

        public Form2()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------------------------

        private void button1_Click(object sender, EventArgs e)
        {
            // Form1 divides by the width of the source range, so it must not be zero.
            if (numericUpDown3.Value == numericUpDown4.Value)
            {
                MessageBox.Show("Source minimum and source maximum must differ.", "Contrast Stretching");
                return;
            }

            form1.norm_a = (int)numericUpDown1.Value;
            form1.norm_b = (int)numericUpDown2.Value;
            form1.norm_c = (int)numericUpDown3.Value;
            form1.norm_d = (int)numericUpDown4.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
