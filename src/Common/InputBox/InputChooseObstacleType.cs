using System;
using System.Windows.Forms;

namespace ConvoiCanard.Common.InputBox
{
    public partial class InputChooseObstacleType : Form
    {
        public InputChooseObstacleType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form modally and hands back the combo index, -1 if nothing was chosen, and
        /// the obstacle's position.
        /// </summary>
        public DialogResult GetResult(ref int index, ref int position)
        {
            DialogResult res =
                ShowDialog();

            index = comboBox1.SelectedIndex;
            position = (int)numericUpDown1.Value;

            return res;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking any item closes the dialog at once with OK, so the position is set first.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
