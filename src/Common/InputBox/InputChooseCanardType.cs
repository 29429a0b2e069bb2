/*
 * Modal dialog for picking a duck kind from a combo box. Choosing an item sets DialogResult to OK,
 * which closes the dialog, and GetResult then passes the chosen index back through its ref
 * parameter.
 */
using System;
using System.Windows.Forms;

namespace ConvoiCanard.Common.InputBox
{
    public partial class InputChooseCanardType : Form
    {
        public InputChooseCanardType()
        {
            InitializeComponent();
        }

        private void InputChooseCanardType_Load(object sender, EventArgs e)
        {

        }

        public DialogResult GetResult(ref int index)
        {
            DialogResult res =
                ShowDialog();

            // Item order is plain, plastic, then overweight, so the index is 0, 1 or 2, or -1 when
            // the dialog closes with nothing chosen.
            index = comboBox1.SelectedIndex;

            return res;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
