using System;
using System.Windows.Forms;

namespace ConvoiCanard.Common.InputBox
{
    public partial class InputChooseTraveeType : Form
    {
        public InputChooseTraveeType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form modally and hands back the combo index, -1 if nothing was chosen, and
        /// whether the span is wet.
        /// </summary>
        public DialogResult GetResult(ref int index, ref bool mouillee)
        {
            DialogResult res =
                ShowDialog();

            index = comboBox1.SelectedIndex;
            mouillee = checkBox1.Checked;

            return res;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking any item closes the dialog at once with OK, so the box is ticked first.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
