/*
 * A flat Button that draws its own outer border, in a color and line style set through two
 * designer properties. Changing either property repaints the button at once, and SetSelectable
 * decides whether the button can take focus.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDETEC.CustomControl
{
    /// <summary>
    /// FlatButtonクラス
    /// 外側の線の色と種類をプロパティから変更できるようにしたフラットなボタンです。
    /// </summary>
    class FlatButton : Button
    {
        /// <summary>
        /// 外側の線の色を保持するプロパティ
        /// </summary>
        [System.ComponentModel.Description("外側の線の色を変更します。")]
        [System.ComponentModel.Category("Appearance")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                // Invalidate queues a repaint, so OnPaint draws the border in the new color
                // without waiting for some other repaint.
                Invalidate();
            }
        }

        /// <summary>
        /// 外側の線の種類を保持するプロパティ
        /// </summary>
        [System.ComponentModel.Description("外側の線の種類を変更します。")]
        [System.ComponentModel.Category("Appearance")]
        public ButtonBorderStyle BorderStyle
        {
            get
            {
                return _borderStyle;
            }
            set
            {
                _borderStyle = value;
                // As with BorderColor, the repaint makes a new line style show at once.
                Invalidate();
            }
        }

        /// <summary>
        /// These defaults give a solid black border until the designer or the code sets other
        /// values.
        /// </summary>
        private Color _borderColor = Color.Black;
        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FlatButton()
        {
            // Flatスタイルにする
            FlatStyle = FlatStyle.Flat;
        }

        /// <summary>
        /// フォーカスを受け取るかどうかを設定する
        /// </summary>
        public void SetSelectable(bool selectable)
        {
            // With Selectable turned off the button cannot receive focus, for example by Tab, but
            // it still raises Click when pressed with the mouse.
            SetStyle(ControlStyles.Selectable, selectable);
        }

        /// <summary>
        /// The border follows the edge of ClientRectangle, so it covers the outermost pixels of the
        /// whole button on every paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The flat button is painted first, so the border drawn next goes on top of it.
            base.OnPaint(e);

            //外周の線を描画する
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, _borderColor, _borderStyle);
        }
    }
}
