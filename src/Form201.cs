/*
 * Displays a fixed-size information window for one tool model, showing its display name, serial,
 * software version, date/time and a model-specific picture, plus an optional check box. The
 * constructor only stores the values it receives. Form201_Load runs after InitializeComponent has
 * built the controls; it copies those values into the value labels and hides the rows that do not
 * apply. The check box state is mirrored into the public m_Adval field, and the OK button just
 * closes the window.
 */
using IXDETEC.Classes;
using IXDETEC.Enums;
using IXDETEC.Properties;
using System;
using IXDETEC.CustomControl;
using System.Drawing;
using System.Windows.Forms;

namespace IXDETEC
{
    /// <summary>
    /// バージョン情報フォームクラスです。
    /// </summary>
    /// <group>
    /// <father />
    /// <child>
    /// id="LenSIsTOOLApp"
    /// </child>
    /// </group>
    public partial class Form201 : Form
    {
        /// <summary>
        /// 変数を定義します。
        /// </summary>
        private ToolModelItem m_toolModel;
        /// <summary>
        /// These values are stored before the controls exist and are copied into the labels in
        /// Form201_Load.
        /// </summary>
        private string m_serial = "";
        private string m_softVersion = "";
        private string m_dateTime = "";
        /// <summary>
        /// Decides only whether the check box is shown.
        /// </summary>
        private bool m_Adset = false;
        /// <summary>
        /// Public so code holding the form can read the check box result after it closes. It starts
        /// as the constructor's AdVal and follows every CheckedChanged.
        /// </summary>
        public  bool m_Adval = false;

        /// <summary>
        /// コンストラクタです。
        /// 変数を初期化します。
        /// </summary>
        /// <param name="toolModel">選択したツールモデルの情報</param>
        /// <param name="serial">取得したSerial</param>
        /// <param name="softVersion">取得したソフトバージョン</param>
        public Form201(ToolModelItem toolModel, string serial, string softVersion, string dateTime,bool AdSet,bool AdVal)
        {
            m_toolModel = toolModel;
            m_serial = serial;
            m_softVersion = softVersion;
            m_dateTime = dateTime;
            m_Adset = AdSet;
            m_Adval = AdVal;
            // The labels are not filled here; Form201_Load does that from the stored fields.
            InitializeComponent();
        }

        /// <summary>
        /// OKボタン押下イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void btn001_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// フォーム基本設定
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void Form201_Load(object sender, EventArgs e)
        {
            // サイズ固定
            this.MaximumSize = this.Size;
            // Setting both limits to the current size blocks resizing, on top of the fixed border.
            this.MinimumSize = this.Size;

            // ボタンのフォーカスを防ぐ
            btn001.SetSelectable(false);

            // 項目に値を設定する
            vlblModelName.Text = ToolModelEnumUtils.ShowName(m_toolModel);
            vlblSerial.Text = m_serial;
            vlblSoftVersion.Text = m_softVersion;

            // These four models hide the software version row and relabel the serial row with the
            // alphanumeric caption. The three models in the next branch keep the version row but
            // use the same caption.
            if (m_toolModel.TmEnum == ToolModelEnum.T_FD_OLD || m_toolModel.TmEnum == ToolModelEnum.T_FDD_OLD ||
                m_toolModel.TmEnum == ToolModelEnum.T_FHD_FHDS || m_toolModel.TmEnum == ToolModelEnum.R_FHD256)
            {
                this.tpnl003.Visible = false;
                this.lblSerial.Text = Resources.ItemName_Alphanumeric;
            }
            else if (m_toolModel.TmEnum == ToolModelEnum.T_FD_NEW || m_toolModel.TmEnum == ToolModelEnum.T_FDD_NEW || m_toolModel.TmEnum == ToolModelEnum.T_FHW)
            {
                this.lblSerial.Text = Resources.ItemName_Alphanumeric;
            }

            if (vlblSoftVersion.Text.Equals("")) //ソフトバージョンが取得できない機能のときはソフトバージョンが空になるので非表示に
            {
                this.tpnl003.Visible = false;
            }

            // Only null hides the date row; an empty string still shows the row with a blank
            // value.
            if (m_dateTime == null)
            {
                this.tpnl004.Visible = false;
            }
            else
            {
                this.vlblDateTime.Text = m_dateTime;
            }

            // 画像を設定する
            switch (m_toolModel.TmEnum)
            {
                // All four old and new FD/FDD variants share one picture.
                case ToolModelEnum.T_FD_OLD:
                case ToolModelEnum.T_FD_NEW:
                case ToolModelEnum.T_FDD_OLD:
                case ToolModelEnum.T_FDD_NEW:
                    this.pic001.Image = Resources.T_FDFDD;
                    break;
                case ToolModelEnum.T_FHD_FHDS:
                    this.pic001.Image = Resources.T_FHD_FHDS;
                    break;
                case ToolModelEnum.T_FH:
                    this.pic001.Image = Resources.T_FHM_FH;
                    break;
                case ToolModelEnum.T_FHW:
                    this.pic001.Image = Resources.T_FHW;
                    break;
                case ToolModelEnum.R_FH:
                    this.pic001.Image = Resources.R_CM_M_FH;
                    break;
                // R_FD reuses the R_FH picture, and TPC2 below reuses the TPC picture.
                case ToolModelEnum.R_FD:
                    this.pic001.Image = Resources.R_CM_M_FH;
                    break;
                case ToolModelEnum.R_FHD256:
                    this.pic001.Image = Resources.R_FHD256;
                    break;
                case ToolModelEnum.TPC:
                    this.pic001.Image = Resources.TPC;
                    break;
                case ToolModelEnum.TPC2:
                    this.pic001.Image = Resources.TPC;
                    break;
                // Any other model gets a generic image, centered instead of using the size mode
                // from resources.
                default:
                    this.pic001.Image = Resources.image_32;
                    this.pic001.SizeMode = PictureBoxSizeMode.CenterImage;
                    break;
            }
            Chk001.Visible = m_Adset;
            // Assigning Checked raises CheckedChanged when the value changes, and the handler
            // writes the same value back into m_Adval.
            Chk001.Checked = m_Adval;
        }

        private void Chk001_CheckedChanged(object sender, EventArgs e)
        {
            m_Adval = Chk001.Checked;
        }
    }
}
