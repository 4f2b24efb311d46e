/*
 * A FlowLayoutPanel set up to stack its children in one top-to-bottom scrolling column, which on
 * every resize stretches one chosen child, ResizeControl, to the panel's width minus padding, that
 * child's margins and an allowance for a scrollbar. Only that control is resized; other children
 * keep their widths.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IXDETEC.CustomControl.VerticalFlowLayoutPanel
{
    public class VerticalFlowLayoutPanel : FlowLayoutPanel
    {
        /// <summary>サイズを変更するコントロールを取得、設定します</summary>
        [Description("サイズを変更するコントロールを指定します。")]
        [Category("Appearance")]
        public Control ResizeControl
        {
            get { return _control; }
            set
            {
                // Assigning a control only repaints; its width is first adjusted on the panel's
                // next Resize event.
                _control = value;
                this.Invalidate();
            }
        }

        #region プライベート メンバ変数
        /// <summary>サイズを変更するコントロールを保持します</summary>
        private Control _control = null;
        #endregion

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region パブリック メソッド
        public VerticalFlowLayoutPanel()
        {
            // Creates the components container that Dispose releases.
            InitializeComponent();

            // パネルのリサイズイベントを監視する
            this.Resize += new EventHandler(vfpnl_Resize);

            // FlowLayoutPanelの設定を、VerticalFlowLayoutPanelっぽく変更する
            this.FlowDirection = FlowDirection.TopDown;
            // TopDown with WrapContents false keeps every child in a single column, and AutoScroll
            // shows scrollbars when the column overflows.
            this.AutoScroll = true;
            this.WrapContents = false;
        }
        #endregion

        #region イベント
        /// <summary>パネルのリサイズイベントの基幹処理です</summary>
        /// <param name="sender">イベント発行元のインスタンスです</param>
        /// <param name="e">イベントパラメタです</param>
        private void vfpnl_Resize(object sender, EventArgs e)
        {
            // サイズ調整対象のコントロールを決定してなければ何もしない
            if (_control == null)
            {
                return;
            }
            else
            {
                // キャプチャ領域から左右のパディングサイズとマージンサイズを取得する
                int padd = this.Padding.Horizontal + _control.Margin.Horizontal;
                // スクロールバーが出てたら、スクロールバー分の領域を確保する
                if (this.ClientSize.Width < this.DisplayRectangle.Size.Width ||
                    this.ClientSize.Height < this.DisplayRectangle.Size.Height)
                {
                    // Reserves 20 pixels for the scrollbar; with Width 300 and the 12 above this
                    // gives 300 - 32 = 268.
                    padd += 20;
                }
                // マージンとパディングを除いた領域のサイズ変更
                _control.Width = this.Width - padd;
                // 放っておくと描画がおかしくなったり、スクロールバーが消えないことあるので再描画する
                this.Invalidate();
            }
        }
        #endregion

        #region デザイナで生成した処理
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #endregion
    }
}
