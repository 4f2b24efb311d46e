/*
 * A two-choice selector made of two radio buttons in one UserControl. GetValueIndex and
 * SetValueIndex map the state to an index: 1 for rdoOn, 0 for rdoOff, -1 when neither is checked.
 * Whenever either button's Checked changes, ShowControls shows the controls given in
 * ShowWithOnToControls only while rdoOn is checked.
 */
using System;
using System.Windows.Forms;

namespace IXDETEC.CustomControl.ONOFFCheckBox
{
    /// <summary>
    /// ON/OFFを選択するコントロール
    /// 値のインデックスは OFF = 0、ON = 1、未選択 = -1 です。
    /// </summary>
    class ONOFFCheckBox : UserControl
    {
        /// <summary>
        /// Both radio buttons share this control as their parent, so WinForms checks only one of
        /// them at a time.
        /// </summary>
        private readonly RadioButton rdoOn = new RadioButton();
        private readonly RadioButton rdoOff = new RadioButton();
        /// <summary>
        /// Starting with an empty array lets ShowControls run before the setter has been used,
        /// doing nothing.
        /// </summary>
        private Control[] _showWithOnToControls = new Control[0];

        /// <summary>
        /// ONの間だけ表示するコントロール
        /// </summary>
        public Control[] ShowWithOnToControls
        {
            set
            {
                _showWithOnToControls = value;
                // The current state is applied right away, so controls passed in while rdoOff is
                // checked or nothing is chosen are hidden at once.
                ShowControls();
            }
        }

        public ONOFFCheckBox()
            : this("ON", "OFF")
        {
        }

        /// <summary>
        /// 値1(左)と値0(右)の表示文字を指定して作成する
        /// </summary>
        protected ONOFFCheckBox(string textOfOne, string textOfZero)
        {
            rdoOn.Text = textOfOne;
            rdoOff.Text = textOfZero;
            // WinForms docks the last added control first, so adding rdoOff before rdoOn puts
            // rdoOn at the far left.
            foreach (RadioButton rdo in new RadioButton[] { rdoOff, rdoOn })
            {
                rdo.Dock = DockStyle.Left;
                rdo.Width = 60;
                // Both buttons fire CheckedChanged when the choice flips, so ShowControls can run
                // twice; the result is the same either time.
                rdo.CheckedChanged += (sender, e) => ShowControls();
                Controls.Add(rdo);
            }
        }

        /// <summary>
        /// 選択を解除する
        /// </summary>
        public void ClearSelected()
        {
            rdoOn.Checked = false;
            rdoOff.Checked = false;
        }

        /// <summary>
        /// 選択されている値のインデックスを返す。未選択は -1
        /// </summary>
        public int GetValueIndex()
        {
            if (rdoOn.Checked)
            {
                return 1;
            }
            return rdoOff.Checked ? 0 : -1;
        }

        /// <summary>
        /// 値のインデックスを選択する。0、1以外は未選択にする
        /// </summary>
        public void SetValueIndex(int index)
        {
            // Any index other than 0 or 1 sets both to false, which leaves nothing selected; for
            // example -1 or 2 clears the choice.
            rdoOn.Checked = (index == 1);
            rdoOff.Checked = (index == 0);
        }

        private void ShowControls()
        {
            foreach (Control control in _showWithOnToControls)
            {
                control.Visible = rdoOn.Checked;
            }
        }
    }
}
