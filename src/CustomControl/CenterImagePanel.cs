/*
 * A square button built as a UserControl: a picture and a label sit in a non-wrapping, auto-sized
 * flow panel that is centered in a one-cell table panel filling the control. A click on any of
 * these children raises Clicked, and PerformClick raises it too. With IsColorChange on, entering a
 * child saves BackColor and shows the hover color, and leaving restores it. A timer also polls the
 * cursor and can end the hover itself. OnPaint draws a one-pixel border on the window DC when
 * BorderStyle is FixedSingle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace IXDETEC.CustomControl
{
    /// <summary>
    /// カスタマイズの四角の画像付きボタンクラス
    /// </summary>
    public partial class CenterImagePanel : UserControl, IButtonControl
    {
        // 表示する画像
        private Image _image;
        // 線の色
        private Color _borderColor = Color.Black;
        // ボタン上の文字列
        private string _text = "CenterImagePanel";
        // 色の変化
        private Color _mouseOverColor;
        // 今の色
        private Color tmpColor;

        /// <summary>
        /// Set by the BackColor setter to whether a hover is in progress; when true, both leave
        /// paths skip restoring tmpColor, so a color assigned during the hover stays.
        /// </summary>
        private bool m_isColorChangeFlg = false;
        private bool m_isColorChange;

        // GetDCEx のフラグ
        /// <summary>
        /// DCX_WINDOW gives a DC for the whole window, not only the client area.
        /// </summary>
        private const int DCX_WINDOW = 0x1;
        private const int DCX_CACHE = 0x2;
        private const int DCX_LOCKWINDOWUPDATE = 0x400;

        /// <summary>
        /// CustomControl.CenterImagePanelのコンストラクタ
        /// </summary>
        public CenterImagePanel()
        {
            InitializeComponent();
            // 中の文字列を入る
            this.lbl001.Text = this._text;
            // Hover recoloring starts off; with it off, the hover flag and timer still run but
            // BackColor is never changed.
            this.IsColorChange = false;
        }
        /// <summary>
        /// ボタンの色
        /// </summary>
        [Description("外側の線の色を変更します。")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// ボタン中の文字
        /// </summary>
        [Localizable(true)]
        [Description("表示する文字列を設定します。")]
        public string TextSetting
        {
            get { return _text; }
            set
            {
                _text = value;
                lbl001.Text = this._text;          
                this.Invalidate();
            }
        }
        /// <summary>
        /// ボタン中のアイコン
        /// </summary>
        [Description("表示するアイコンを設定します。")]
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                // pic001 uses AutoSize mode, so the picture box takes the image's size and the
                // auto-sized flow panel grows, keeping picture and text centered together.
                pic001.Image = _image;
                this.Invalidate();
            }
        }

        /// <summary>
        /// マウスオーバー時の色
        /// </summary>
        [Description("マウスオーバーした際の色を指定します。")]
        public Color mouseOverColor
        {
            get { return _mouseOverColor; }
            set 
            {
                _mouseOverColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// ボタンの背景色
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;

                // Any assignment made while the cursor is over the control marks the color as
                // kept; Control_MouseEnter clears the mark when the next hover begins.
                this.m_isColorChangeFlg = this.mouseOverFlag;
            }
        }

        /// <summary>
        /// ユーザーコントロール　文字列のサイズの取得設定
        /// </summary>
        public override string Text
        {
            get
            {
                return this.TextSetting;
            }
            set
            {
                this.TextSetting = value;

                this.Invalidate();
            }
        }

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        internal static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr hRgn, int flags);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        internal static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// 画像と文字の描画
        /// </summary>
        /// <param name="e">引数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // ベースの呼び出し
            base.OnPaint(e);

            if (this.BorderStyle != BorderStyle.FixedSingle)//境界線を描画しない場合
            {
                return;
            }

            //線の太さを取得する
            int borderWidth = 1;

            //ハンドルを取得する
            IntPtr hWnd = this.Handle;
            IntPtr hRegion = IntPtr.Zero;
            // DCX_WINDOW gives a DC for the whole window rather than only the client area; it must
            // be handed back with ReleaseDC at the end of this method.
            IntPtr hDc = GetDCEx(hWnd, hRegion, DCX_WINDOW | DCX_CACHE | DCX_LOCKWINDOWUPDATE);

            //Graphics部品を取得する
            using (Graphics graphic = Graphics.FromHdc(hDc))
            {

                // DrawRectangle with a one-pixel pen covers width plus one pixels, so at the
                // default 128×38 size the rectangle is 0,0,127,37 and its lines fall on the last
                // column and row.
                Rectangle rect =
                    new Rectangle(
                        0,
                        0,
                        this.Width - borderWidth,
                        this.Height - borderWidth);

                using (Pen borderPen = new Pen(this._borderColor, borderWidth))
                {
                    //境界線を描画する
                    graphic.DrawRectangle(borderPen, rect);
                }
            }
            // Runs after the Graphics is disposed, so the DC is no longer in use when it is
            // released.
            ReleaseDC(hWnd, hDc);
        }

        /// <summary>
        /// IsColorChangeプロパティの設定と取得
        /// </summary>
        public bool IsColorChange
        {
            get { return this.m_isColorChange; }
            set { this.m_isColorChange = value; }
        }

        private void Control_MouseEnter(object sender, EventArgs e)
        {
            // Moving between children fires Enter again; without this return the second Enter
            // would save the hover color into tmpColor and the first color could not be restored.
            if (this.mouseOverFlag == true)
            {
                return;
            }

            tmpColor = this.BackColor;

            if (this.IsColorChange)
            {
                this.BackColor = this._mouseOverColor;
            }
            
            // The timer polls the cursor so the hover can end, and the color be restored, even
            // when this handler's MouseLeave check does not end it.
            this.timer1.Start();

            this.mouseOverFlag = true;

            this.m_isColorChangeFlg = false;
        }

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            // A Leave fired while the cursor moves onto another child stays inside the client
            // rectangle and is ignored; only leaving the whole control ends the hover.
            if (this.ClientRectangle.Contains(this.PointToClient(Cursor.Position)) == false)
            {
                if (this.IsColorChange)
                {
                    if (m_isColorChangeFlg == false)
                    {
                        this.BackColor = tmpColor;
                    }
                    else
                    {
                        //svし無色の場合は何もしない
                    }
                }
                
                this.timer1.Stop();
                this.mouseOverFlag = false;
            }
        }

        #region IButtonControl メンバ

        private DialogResult dialogResult = DialogResult.None;

        /// <summary>
        /// ボタンクリック時のイベント登録
        /// </summary>
        public event EventHandler Clicked;

        // マウスが左クリックされた時に呼ばれる
        private void Control_Click(object sender, EventArgs e)
        {
            // Every child shares this handler, so a click on the picture, label or either panel
            // raises Clicked once, with this control as sender.
            if (this.Clicked != null)
            {
                this.Clicked(this, EventArgs.Empty);
            }
        }

        public DialogResult DialogResult
        {
            get
            {
                return this.dialogResult;
            }
            set
            {
                this.dialogResult = value;
            }
        }

        public void NotifyDefault(bool value)
        {
        }

        public void PerformClick()
        {
            if (this.Clicked != null)
            {
                this.Clicked(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// True from the first MouseEnter until MouseLeave or the timer sees the cursor outside;
        /// Control_MouseEnter and the timer check it, so each acts once per hover.
        /// </summary>
        private bool mouseOverFlag = false;

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.ClientRectangle.Contains(this.PointToClient(Cursor.Position)))
            {
                if (this.mouseOverFlag == false)
                {
                    this.mouseOverFlag = true;
                }

            }
            else
            {
                // After the flag is reset and the timer stopped, no further ticks run until the
                // next MouseEnter starts the timer again.
                if (this.mouseOverFlag == true)
                {
                    if (this.IsColorChange)
                    {
                        if (m_isColorChangeFlg == false)
                        {
                            this.BackColor = tmpColor;
                        }
                        else
                        {
                            //svし無色の場合は何もしない
                        }
                    }
                    
                    this.timer1.Stop();
                    this.mouseOverFlag = false;
                }
            }
        }

    }
}
