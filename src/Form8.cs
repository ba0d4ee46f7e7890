using System;
using System.Windows.Forms;

namespace imged
{
    public partial class Form8 : Form
    {
        public Form1 form1;

        //-------------------------------------------------------------------------------

        public Form8()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------------------------

        private void button1_Click(object sender, EventArgs e)
        {
            // Form1 takes norm_a as the radius of the filter window.
            form1.norm_a = (int)numericUpDown1.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
