using System.Windows.Forms;
using ConvoiCanard.Common.Enum;
using ConvoiCanard.Common.InputBox;
using Xunit;

namespace ConvoiCanard.Tests
{
    public class DialogTests
    {
        [Fact]
        public void TraveeDialog_HandsBackTheTypeAndWetness()
        {
            var dialog = new InputChooseTraveeType();
            dialog.Shown += (s, e) =>
            {
                ((CheckBox)dialog.Controls.Find("checkBox1", true)[0]).Checked = true;
                ((ComboBox)dialog.Controls.Find("comboBox1", true)[0]).SelectedIndex = (int)TraveeType.Asphalte;
            };
            int type = 0;
            bool mouillee = false;
            Assert.Equal(DialogResult.OK, dialog.GetResult(ref type, ref mouillee));
            Assert.Equal(TraveeType.Asphalte, (TraveeType)type);
            Assert.True(mouillee);
        }

        [Fact]
        public void ObstacleDialog_HandsBackTheTypeAndPosition()
        {
            var dialog = new InputChooseObstacleType();
            dialog.Shown += (s, e) =>
            {
                ((NumericUpDown)dialog.Controls.Find("numericUpDown1", true)[0]).Value = 5;
                ((ComboBox)dialog.Controls.Find("comboBox1", true)[0]).SelectedIndex = (int)ObstacleType.ObstacleMobile;
            };
            int type = 0;
            int position = 0;
            Assert.Equal(DialogResult.OK, dialog.GetResult(ref type, ref position));
            Assert.Equal(ObstacleType.ObstacleMobile, (ObstacleType)type);
            Assert.Equal(5, position);
        }
    }
}
