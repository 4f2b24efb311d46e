/*
 * A ComboBox subclass that draws its own list items and paints a border in a chosen color and
 * style over the control after each repaint. The constructor switches to owner-drawn, flat mode so
 * that OnDrawItem renders every item. WndProc redraws the border whenever the control paints.
 * Changing either border property invalidates the control, which triggers that repaint.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IXDETEC.CustomControl
{
    /// <summary>
    /// FlatComboBoxクラス
    /// カスタマイズしたComboBoxに入れ替えて、プロパティから変更できるようにしたコンポーネントです。
    /// </summary>
    class FlatComboBox : ComboBox
    {
        /// <summary>
        /// This is the Win32 WM_PAINT message id. WndProc compares each incoming message with it to
        /// know when to draw the border.
        /// </summary>
        private static int WM_PAINT = 0x000F;

        /// <summary>
        /// 外側の線の色を保持するプロパティ
        /// </summary>
        /// <example>
        /// FlatComboBox.BorderColor = Color.Black
        /// </example>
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
                // Invalidating causes a WM_PAINT, so WndProc redraws the border in the new color.
                Invalidate();
            }
        }

        /// <summary>
        /// 外側の線の種類を保持するプロパティ
        /// </summary>
        /// <example>
        /// FlatComboBox.BorderStyle = ButtonBorderStyle.Solid
        /// </example>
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
                // As with BorderColor, the new style appears only after the repaint that this
                // triggers.
                Invalidate();
            }
        }

        private Color _borderColor = Color.Black;
        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FlatComboBox()
        {
            // ドロップダウンリスト内の項目を任意の描画
            DrawMode = DrawMode.OwnerDrawFixed;

            // Flatスタイルにする
            FlatStyle = FlatStyle.Flat;
        }

        /// <summary>
        /// ウインドウプロシージャ
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base handler paints first. Drawing the border afterwards keeps it on top instead
            // of being painted over.
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                {
                    // The rectangle covers the whole control from its top-left corner, so the
                    // border follows the outer edge.
                    Rectangle r = new Rectangle(0, 0, this.Width, this.Height); 

                    //外周の線を再描画する
                    ControlPaint.DrawBorder(g, r, _borderColor, _borderStyle);
                }
            }
        }

        /// <summary>
        /// ドロップダウンリストの項目を描画するメソッド
        /// オーナー描画コントロールのDrawItemイベントをオーバーライド
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            //負の値 (-1) の場合は、リストまたはコンボ ボックスが空です。
            //これはドロップダウン リストボックスでのみ発生します。
            if (e.Index < 0)
            {
                // Nothing is drawn for index -1, which also keeps Items[e.Index] below from being
                // read out of range.
                return;
            }

            //背景を描画
            e.DrawBackground();

            //項目ごとの文字色を調整
            bool isSelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            // Selection takes priority over the disabled state: a selected item is white even when
            // the control is disabled. Otherwise the text is gray when disabled and black by
            // default.
            Brush brushColor = Brushes.Black;
            if (isSelected)
            {
                brushColor = Brushes.White;
            } else if (!Enabled)
            {
                brushColor = Brushes.Gray;
            }

            //文字を描画
            double textOffsetY = (e.Bounds.Height -
                                    e.Graphics.MeasureString(Items[e.Index].ToString(),
                                                             e.Font).Height) / 2;

            // The text is left-aligned at the item's X and centred vertically. For example, a
            // 20-pixel-high item with 14-pixel-high text gets an offset of 3.
            e.Graphics.DrawString(Items[e.Index].ToString(),
                                  e.Font,
                                  brushColor,
                                  e.Bounds.X,
                                  (float)(e.Bounds.Y + textOffsetY));
                                    
            //フォーカスの枠を描画
            e.DrawFocusRectangle();
        }

        private void InitializeComponent()
        {
            this.Name = "FlatComboBox";
        }
    }
}
