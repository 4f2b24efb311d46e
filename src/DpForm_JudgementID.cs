/*
 * A borderless, maximized WinForms form for editing judgement ID settings: an ID, upper and lower
 * torque limits, and upper and lower angle limits for each numbered slot chosen in a combo box. On
 * load it sizes the slot list, and on Shown it asks the tool, through the parent form, for the
 * torque unit and judge code before calling the parent's ReadSetting. The public interface methods
 * build per-slot request commands by inserting ",R<n>", parse responses into
 * m_successJudgeIDItemList, and build set commands for the selected slot after range and ordering
 * checks. That list is the shared cache: SetAllResponseCommand fills it, selection changes display
 * from it, and GetAllSettingCommand writes the edited slot back into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDETEC.Enums;
using IXDETEC.ToolModelClass;
using IXDETEC.CustomControl;
using IXDETEC.Classes;

namespace IXDETEC
{
    /// <summary>
    /// Implements the dependency form interface so the parent form can drive reads and writes
    /// through the request, response and setting methods below.
    /// </summary>
    public class DpForm_JudgementID : Form, Interfaces.DependencyFormInterface
    {
        private IContainer components = null;
        /// <summary>
        /// Torque unit reported by the tool; it stays nm until the Shown response arrives and
        /// decides the decimal layout: kgfm uses two decimals, every other unit one.
        /// </summary>
        private UnitEnum m_unit = UnitEnum.nm;

        private Control control1;
        private Panel pnlWidthMaster;
        private TableLayoutPanel tpnl001;
        private TableLayoutPanel tpnl002;
        private TableLayoutPanel tpnl003;
        private TableLayoutPanel tpnl004;
        private TableLayoutPanel tpnl005;
        private TableLayoutPanel tableLayoutPanel1;
        private CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        private ToolTip toolTip1;
        private FlatComboBox cmbJudgeIDNum;
        private InputRestrictionTextBox txtSuccessJudgeID;
        private InputRestrictionTextBox txtTorqueHighLimit;
        private InputRestrictionTextBox txtTorqueLowLimit;
        private InputRestrictionTextBox txtAngleHighLimit;
        private InputRestrictionTextBox txtAngleLowLimit;
        private Label lblJudgeID;
        private Label label6;
        private Label label9;
        private Label label10;
        private Label lblSuccessJudgeID;
        private Label lblTorqueHighLimit;
        private Label lblTorqueLowLimit;
        private Label lblAngleHighLimit;
        private Label lblAngleLowLimit;
        private Label lblAngleHighLimit_Note;
        private Label lblAngleLowLimit_Note;
        private Label ulbl001;
        private Label ulbl002;
        private PictureBox picSuccessJudgeID;
        private PictureBox picTorqueHighLimit;
        private PictureBox picTorqueLowLimit;
        private PictureBox picAngleHighLimit;
        private PictureBox picAngleLowLimit;

        /// <summary>
        /// Number of judgement slots: 2 by default, 4 for Ethernet ENA/TN tools at load, and 1 when
        /// the judge code read in Shown is nonzero; it sizes the request loop and the response
        /// arrays.
        /// </summary>
        private int m_maxIDCount = 2;

        /// <summary>
        /// Cache of slot values, where slot n is stored at index n - 1.
        /// </summary>
        private List<SuccessJudgeIDItem> m_successJudgeIDItemList = new List<SuccessJudgeIDItem>();
        
        private Form001 m_parentForm = null;
        private BaseToolModel m_toolModel = null;

        /// <summary>
        /// InitializeComponent runs before the null check, so the controls are built even when the
        /// constructor throws.
        /// </summary>
        public DpForm_JudgementID(Form001 parentForm, BaseToolModel toolModel)
        {
            InitializeComponent();

            m_parentForm = parentForm;
            m_toolModel = toolModel;

            if (m_parentForm == null || m_toolModel == null)
            {
                throw new ArgumentNullException();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; resources supply localized text and sizes, and fpnl001 takes its
        /// width from pnlWidthMaster.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpForm_JudgementID));
            this.control1 = new System.Windows.Forms.Control();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fpnl001 = new CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblJudgeID = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbJudgeIDNum = new CustomControl.FlatComboBox();
            this.pnlWidthMaster = new System.Windows.Forms.Panel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSuccessJudgeID = new System.Windows.Forms.Label();
            this.txtSuccessJudgeID = new CustomControl.InputRestrictionTextBox(this.components);
            this.picSuccessJudgeID = new System.Windows.Forms.PictureBox();
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTorqueHighLimit = new CustomControl.InputRestrictionTextBox(this.components);
            this.lblTorqueHighLimit = new System.Windows.Forms.Label();
            this.ulbl001 = new System.Windows.Forms.Label();
            this.picTorqueHighLimit = new System.Windows.Forms.PictureBox();
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTorqueLowLimit = new CustomControl.InputRestrictionTextBox(this.components);
            this.lblTorqueLowLimit = new System.Windows.Forms.Label();
            this.ulbl002 = new System.Windows.Forms.Label();
            this.picTorqueLowLimit = new System.Windows.Forms.PictureBox();
            this.tpnl004 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAngleHighLimit_Note = new System.Windows.Forms.Label();
            this.lblAngleHighLimit = new System.Windows.Forms.Label();
            this.txtAngleHighLimit = new CustomControl.InputRestrictionTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.picAngleHighLimit = new System.Windows.Forms.PictureBox();
            this.tpnl005 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAngleLowLimit_Note = new System.Windows.Forms.Label();
            this.txtAngleLowLimit = new CustomControl.InputRestrictionTextBox(this.components);
            this.lblAngleLowLimit = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.picAngleLowLimit = new System.Windows.Forms.PictureBox();
            this.fpnl001.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tpnl001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSuccessJudgeID)).BeginInit();
            this.tpnl002.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTorqueHighLimit)).BeginInit();
            this.tpnl003.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTorqueLowLimit)).BeginInit();
            this.tpnl004.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAngleHighLimit)).BeginInit();
            this.tpnl005.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAngleLowLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // control1
            // 
            resources.ApplyResources(this.control1, "control1");
            this.control1.Name = "control1";
            // 
            // fpnl001
            // 
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.Controls.Add(this.tableLayoutPanel1);
            this.fpnl001.Controls.Add(this.pnlWidthMaster);
            this.fpnl001.Controls.Add(this.tpnl001);
            this.fpnl001.Controls.Add(this.tpnl002);
            this.fpnl001.Controls.Add(this.tpnl003);
            this.fpnl001.Controls.Add(this.tpnl004);
            this.fpnl001.Controls.Add(this.tpnl005);
            this.fpnl001.Name = "fpnl001";
            this.fpnl001.ResizeControl = this.pnlWidthMaster;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblJudgeID, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbJudgeIDNum, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblJudgeID
            // 
            resources.ApplyResources(this.lblJudgeID, "lblJudgeID");
            this.lblJudgeID.BackColor = System.Drawing.Color.Transparent;
            this.lblJudgeID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJudgeID.Name = "lblJudgeID";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Name = "label6";
            // 
            // cmbJudgeIDNum
            // 
            resources.ApplyResources(this.cmbJudgeIDNum, "cmbJudgeIDNum");
            this.cmbJudgeIDNum.BorderColor = System.Drawing.Color.Black;
            this.cmbJudgeIDNum.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbJudgeIDNum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbJudgeIDNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgeIDNum.FormattingEnabled = true;
            this.cmbJudgeIDNum.Name = "cmbJudgeIDNum";
            this.cmbJudgeIDNum.SelectedIndexChanged += new System.EventHandler(this.cmbPointNum_SelectedIndexChanged);
            // 
            // pnlWidthMaster
            // 
            this.pnlWidthMaster.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pnlWidthMaster, "pnlWidthMaster");
            this.pnlWidthMaster.Name = "pnlWidthMaster";
            // 
            // tpnl001
            // 
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl001.Controls.Add(this.lblSuccessJudgeID, 0, 0);
            this.tpnl001.Controls.Add(this.txtSuccessJudgeID, 1, 0);
            this.tpnl001.Controls.Add(this.picSuccessJudgeID, 4, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // lblSuccessJudgeID
            // 
            resources.ApplyResources(this.lblSuccessJudgeID, "lblSuccessJudgeID");
            this.lblSuccessJudgeID.BackColor = System.Drawing.Color.Transparent;
            this.lblSuccessJudgeID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSuccessJudgeID.Name = "lblSuccessJudgeID";
            // 
            // txtSuccessJudgeID
            // 
            resources.ApplyResources(this.txtSuccessJudgeID, "txtSuccessJudgeID");
            this.txtSuccessJudgeID.BackColor = System.Drawing.Color.White;
            this.txtSuccessJudgeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSuccessJudgeID.InputRestriction = CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtSuccessJudgeID.Name = "txtSuccessJudgeID";
            // 
            // picSuccessJudgeID
            // 
            resources.ApplyResources(this.picSuccessJudgeID, "picSuccessJudgeID");
            this.picSuccessJudgeID.Name = "picSuccessJudgeID";
            this.picSuccessJudgeID.TabStop = false;
            // 
            // tpnl002
            // 
            resources.ApplyResources(this.tpnl002, "tpnl002");
            this.tpnl002.Controls.Add(this.txtTorqueHighLimit, 1, 0);
            this.tpnl002.Controls.Add(this.lblTorqueHighLimit, 0, 0);
            this.tpnl002.Controls.Add(this.ulbl001, 2, 0);
            this.tpnl002.Controls.Add(this.picTorqueHighLimit, 4, 0);
            this.tpnl002.Name = "tpnl002";
            // 
            // txtTorqueHighLimit
            // 
            resources.ApplyResources(this.txtTorqueHighLimit, "txtTorqueHighLimit");
            this.txtTorqueHighLimit.BackColor = System.Drawing.Color.White;
            this.txtTorqueHighLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTorqueHighLimit.InputRestriction = CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtTorqueHighLimit.Name = "txtTorqueHighLimit";
            // 
            // lblTorqueHighLimit
            // 
            resources.ApplyResources(this.lblTorqueHighLimit, "lblTorqueHighLimit");
            this.lblTorqueHighLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblTorqueHighLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTorqueHighLimit.Name = "lblTorqueHighLimit";
            // 
            // ulbl001
            // 
            resources.ApplyResources(this.ulbl001, "ulbl001");
            this.ulbl001.Name = "ulbl001";
            // 
            // picTorqueHighLimit
            // 
            resources.ApplyResources(this.picTorqueHighLimit, "picTorqueHighLimit");
            this.picTorqueHighLimit.Name = "picTorqueHighLimit";
            this.picTorqueHighLimit.TabStop = false;
            // 
            // tpnl003
            // 
            resources.ApplyResources(this.tpnl003, "tpnl003");
            this.tpnl003.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl003.Controls.Add(this.txtTorqueLowLimit, 1, 0);
            this.tpnl003.Controls.Add(this.lblTorqueLowLimit, 0, 0);
            this.tpnl003.Controls.Add(this.ulbl002, 2, 0);
            this.tpnl003.Controls.Add(this.picTorqueLowLimit, 4, 0);
            this.tpnl003.Name = "tpnl003";
            // 
            // txtTorqueLowLimit
            // 
            resources.ApplyResources(this.txtTorqueLowLimit, "txtTorqueLowLimit");
            this.txtTorqueLowLimit.BackColor = System.Drawing.Color.White;
            this.txtTorqueLowLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTorqueLowLimit.InputRestriction = CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtTorqueLowLimit.Name = "txtTorqueLowLimit";
            // 
            // lblTorqueLowLimit
            // 
            resources.ApplyResources(this.lblTorqueLowLimit, "lblTorqueLowLimit");
            this.lblTorqueLowLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblTorqueLowLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTorqueLowLimit.Name = "lblTorqueLowLimit";
            // 
            // ulbl002
            // 
            resources.ApplyResources(this.ulbl002, "ulbl002");
            this.ulbl002.Name = "ulbl002";
            // 
            // picTorqueLowLimit
            // 
            resources.ApplyResources(this.picTorqueLowLimit, "picTorqueLowLimit");
            this.picTorqueLowLimit.Name = "picTorqueLowLimit";
            this.picTorqueLowLimit.TabStop = false;
            // 
            // tpnl004
            // 
            resources.ApplyResources(this.tpnl004, "tpnl004");
            this.tpnl004.Controls.Add(this.lblAngleHighLimit_Note, 3, 0);
            this.tpnl004.Controls.Add(this.lblAngleHighLimit, 0, 0);
            this.tpnl004.Controls.Add(this.txtAngleHighLimit, 1, 0);
            this.tpnl004.Controls.Add(this.label9, 2, 0);
            this.tpnl004.Controls.Add(this.picAngleHighLimit, 4, 0);
            this.tpnl004.Name = "tpnl004";
            // 
            // lblAngleHighLimit_Note
            // 
            resources.ApplyResources(this.lblAngleHighLimit_Note, "lblAngleHighLimit_Note");
            this.lblAngleHighLimit_Note.Name = "lblAngleHighLimit_Note";
            // 
            // lblAngleHighLimit
            // 
            resources.ApplyResources(this.lblAngleHighLimit, "lblAngleHighLimit");
            this.lblAngleHighLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblAngleHighLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAngleHighLimit.Name = "lblAngleHighLimit";
            // 
            // txtAngleHighLimit
            // 
            resources.ApplyResources(this.txtAngleHighLimit, "txtAngleHighLimit");
            this.txtAngleHighLimit.BackColor = System.Drawing.Color.White;
            this.txtAngleHighLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAngleHighLimit.InputRestriction = CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtAngleHighLimit.Name = "txtAngleHighLimit";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // picAngleHighLimit
            // 
            resources.ApplyResources(this.picAngleHighLimit, "picAngleHighLimit");
            this.picAngleHighLimit.Name = "picAngleHighLimit";
            this.picAngleHighLimit.TabStop = false;
            // 
            // tpnl005
            // 
            resources.ApplyResources(this.tpnl005, "tpnl005");
            this.tpnl005.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl005.Controls.Add(this.lblAngleLowLimit_Note, 3, 0);
            this.tpnl005.Controls.Add(this.txtAngleLowLimit, 1, 0);
            this.tpnl005.Controls.Add(this.lblAngleLowLimit, 0, 0);
            this.tpnl005.Controls.Add(this.label10, 2, 0);
            this.tpnl005.Controls.Add(this.picAngleLowLimit, 4, 0);
            this.tpnl005.Name = "tpnl005";
            // 
            // lblAngleLowLimit_Note
            // 
            resources.ApplyResources(this.lblAngleLowLimit_Note, "lblAngleLowLimit_Note");
            this.lblAngleLowLimit_Note.Name = "lblAngleLowLimit_Note";
            // 
            // txtAngleLowLimit
            // 
            resources.ApplyResources(this.txtAngleLowLimit, "txtAngleLowLimit");
            this.txtAngleLowLimit.BackColor = System.Drawing.Color.White;
            this.txtAngleLowLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAngleLowLimit.InputRestriction = CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtAngleLowLimit.Name = "txtAngleLowLimit";
            // 
            // lblAngleLowLimit
            // 
            resources.ApplyResources(this.lblAngleLowLimit, "lblAngleLowLimit");
            this.lblAngleLowLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblAngleLowLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAngleLowLimit.Name = "lblAngleLowLimit";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // picAngleLowLimit
            // 
            resources.ApplyResources(this.picAngleLowLimit, "picAngleLowLimit");
            this.picAngleLowLimit.Name = "picAngleLowLimit";
            this.picAngleLowLimit.TabStop = false;
            // 
            // DpForm_JudgementID
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.control1);
            this.Controls.Add(this.fpnl001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DpForm_JudgementID";
            this.Load += new System.EventHandler(this.Form_DoubleTISettings_Load);
            this.Shown += new System.EventHandler(this.DpForm_JudgementID_Shown);
            this.fpnl001.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSuccessJudgeID)).EndInit();
            this.tpnl002.ResumeLayout(false);
            this.tpnl002.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTorqueHighLimit)).EndInit();
            this.tpnl003.ResumeLayout(false);
            this.tpnl003.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTorqueLowLimit)).EndInit();
            this.tpnl004.ResumeLayout(false);
            this.tpnl004.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAngleHighLimit)).EndInit();
            this.tpnl005.ResumeLayout(false);
            this.tpnl005.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAngleLowLimit)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_DoubleTISettings_Load(object sender, EventArgs e)
        {
            // Slot count must be settled before the combo is filled below.
            this.WindowState = FormWindowState.Maximized;

            // Only Ethernet tools of type ENA or TN get four slots.
            if ((m_toolModel.ToolModel.IsEthernet) && ((m_toolModel.ToolModel.EnType == ENType.ENA) || (m_toolModel.ToolModel.EnType == ENType.TN)))
            {
                m_maxIDCount = 4;
            }

            // Items are boxed ints 1..m_maxIDCount; the rest of the form casts SelectedItem to
            // int, so the items must stay int.
            for (int i = 1; i <= m_maxIDCount; i++)
            {
                this.cmbJudgeIDNum.Items.Add(i);
            }
            // Selecting index 0 fires cmbPointNum_SelectedIndexChanged while the cache is still
            // empty, so SetSettingValue hits an index exception, swallows it, and leaves the boxes
            // blank; ClearInputValue then also blanks the padded ID the handler writes for ENA/TN
            // tools.
            this.cmbJudgeIDNum.SelectedIndex = 0;

            //入力値をクリアする
            this.ClearInputValue();

            //ツールチップ設定
            this.SetToolTips();

            // The angle rows follow the static flag on Form001, which SetSettingValue can also
            // change.
            if (!Form001.m_R_CM_AD_Val)
            {
                this.tpnl004.Visible = false;
                this.tpnl005.Visible = false;
            }
            else
            {
                this.tpnl004.Visible = true;
                this.tpnl005.Visible = true;
            }

            // For ENA/TN the ID is the padded slot number written by the selection handler, so the
            // box is read-only.
            if (this.m_toolModel.ToolModel.EnType == ENType.ENA || this.m_toolModel.ToolModel.EnType == ENType.TN)
            {
                this.txtSuccessJudgeID.Enabled = false;
            }

        }

        /// <summary>
        /// Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DpForm_JudgementID_Shown(object sender, EventArgs e)
        {
            //単位を取得
            string[] requestCommandList = m_toolModel.GetRequestCommandList(
                IXDETEC.Enums.SettingValueEnum.Unit, IXDETEC.Enums.SettingValueEnum.JudgeCode);

            // The request asks for the unit first and the judge code second, and the callback
            // reads them in that order as items 0 and 1.
            m_parentForm.SendCommand(requestCommandList, (resCommandList) =>
                {
                    //コマンドチェック
                    CommandItem[] resItemList = m_toolModel.GetResponseValueList(resCommandList);

                    // If the response does not parse into exactly two items, nothing changes and
                    // ReadSetting is not called.
                    if (resItemList.Length == 2)
                    {
                        // 共有の設定モデルUnitEnumに変換
                        this.m_unit = IXDETEC.Enums.UnitEnumUtils.GetUnitEnum(m_toolModel.ToolModel.TmEnum, int.Parse(resItemList[0].StrValue1));

                        //テキスト設定
                        ulbl001.Text = Enums.UnitEnumUtils.ShowName(m_unit);
                        ulbl002.Text = Enums.UnitEnumUtils.ShowName(m_unit);

                        // A nonzero judge code cuts the form to one slot, which the existing
                        // comment calls Union mode, and locks slot selection and ID entry.
                        if (int.Parse(resItemList[1].StrValue1) != 0)
                        {
                            //Unionモードの場合判定IDの数を減らす
                            m_maxIDCount = 1;

                            //コンボボックス変更
                            this.cmbJudgeIDNum.SelectedIndex = 0;
                            // Keeping the combo locked on slot 1 matches m_maxIDCount = 1, so
                            // later requests and responses cover only R1.
                            this.cmbJudgeIDNum.Enabled = false;
                            this.txtSuccessJudgeID.Enabled = false;

                            //判定IDの表示
                            this.lblJudgeID.Visible = true;
                        }

                        //Form001の設定値読込実行
                        m_parentForm.ReadSetting();
                    }
                });
        }

        /// <summary>
        /// ToolTips設定
        /// </summary>
        private void SetToolTips()
        {
            // The tooltip language follows the current culture check; the icons carry the
            // tooltips, not the text boxes.
            if (Program.IsCurentCurtureJapanese())
            {
                toolTip1.SetToolTip(picSuccessJudgeID, "3桁のID番号000から999を入力します。");
                toolTip1.SetToolTip(this.picTorqueHighLimit, "締付けトルクの合格範囲の上限値を入力します。");
                toolTip1.SetToolTip(this.picTorqueLowLimit, "締付けトルクの合格範囲の下限値を入力します。");
                toolTip1.SetToolTip(this.picAngleHighLimit, "締付け角度の合格範囲の上限値0から999度を入力します。");
                toolTip1.SetToolTip(this.picAngleLowLimit, "締付け角度の合格範囲の下限値0から999度を入力します。");
            }
            else
            {
                toolTip1.SetToolTip(picSuccessJudgeID, "Select ID # from 000 to 999");
                toolTip1.SetToolTip(this.picTorqueHighLimit, "Enter Upper Limit Value");
                toolTip1.SetToolTip(this.picTorqueLowLimit, "Enter Lower Limit Value");
                toolTip1.SetToolTip(this.picAngleHighLimit, "Enter Upper Limit Degree betwee 000 to 999");
                toolTip1.SetToolTip(this.picAngleLowLimit, "Enter Lower Limit Degree betwee 000 to 999");

            }
        }

        /// <summary>
        /// 判定ID情報の表示
        /// </summary>
        /// <param name="idNumber"></param>
        private void SetSettingValue(int idNumber)
        {
            // Clearing first means a missing slot or any parse failure below leaves blank boxes
            // rather than the previous slot's values.
            this.txtSuccessJudgeID.Text = "";
            this.txtTorqueHighLimit.Text = "";
            this.txtTorqueLowLimit.Text = "";
            this.txtAngleHighLimit.Text = "";
            this.txtAngleLowLimit.Text = "";

            try
            {
                // Torque text is formatted with the current culture, then its separator is
                // replaced so the boxes always show a dot.
                string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                // idNumber is the 1-based slot number; an empty cache throws here and is swallowed
                // by the catch.
                SuccessJudgeIDItem item = m_successJudgeIDItemList[idNumber - 1];
                txtSuccessJudgeID.Text = item.ID;
                // "0.0#" keeps one or two decimals: a cached "12.5" shows as "12.5", "12.345" as
                // "12.35", and the "-1" placeholder as "-1.0". An empty string throws
                // FormatException, so the boxes filled so far keep their text and the visibility
                // logic below is skipped.
                txtTorqueHighLimit.Text = double.Parse(item.TorqueHighLimit).ToString("0.0#").Replace(separator, ".");
                txtTorqueLowLimit.Text = double.Parse(item.TorqueLowLimit).ToString("0.0#").Replace(separator, ".");
                // int.Parse normalizes the angles, so a cached "045" would show as "45".
                txtAngleHighLimit.Text = int.Parse(item.AngleHighLimit).ToString();
                txtAngleLowLimit.Text = int.Parse(item.AngleLowLimit).ToString();

                // The rows are hidden first and then shown again only by the rules below.
                this.tpnl004.Visible = false;
                this.tpnl005.Visible = false;

                // When the static flag is already true, the rows always stay visible. Otherwise
                // the slot's angles decide: if both are 0 the rows are hidden and the flag stays
                // false; for 30 and 0 they are shown and the flag becomes true, so every later
                // slot shows them too.
                if (Form001.m_R_CM_AD_Val)
                {
                    this.tpnl004.Visible = true;
                    this.tpnl005.Visible = true;
                }
                else
                {
                    if ((int.Parse(item.AngleHighLimit) == 0) && (int.Parse(item.AngleLowLimit) == 0))
                    {
                        this.tpnl004.Visible = false;
                        this.tpnl005.Visible = false;

                        Form001.m_R_CM_AD_Val = false;
                    }
                    else
                    {
                        this.tpnl004.Visible = true;
                        this.tpnl005.Visible = true;

                        Form001.m_R_CM_AD_Val = true;
                    }
                 }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Request一覧を取得する
        /// </summary>
        /// <returns></returns>
        public string[] GetAllRequestCommand()
        {
            // One group of requests is built per slot, 1..m_maxIDCount.
            List<string> commandList = new List<string>();

            for (int i = 1; i <= m_maxIDCount; i++)
            {
                // The tool model must implement JudgementIDSettingInterface, or this cast throws
                // InvalidCastException.
                string[] request = m_toolModel.GetRequestCommandList(
                    ((Interfaces.JudgementIDSettingInterface)m_toolModel).GetJudgementIDValueEnum());

                foreach (var item in request)
                {
                    // The slot is tagged by inserting ",R<n>" after the first five characters, so
                    // slot 3 gets ",R3" at position 5; a request shorter than five characters
                    // would throw.
                    commandList.Add(item.Insert(5, ",R" + i.ToString()));
                }
            }

            return commandList.ToArray();
        }

        /// <summary>
        /// Response一覧から内部に設定する
        /// </summary>
        /// <param name="responseCommandList"></param>
        public void SetAllResponseCommand(string[] responseCommandList)
        {
            // Responses are sorted into per-field arrays indexed by slot, then combined into cache
            // items.
            CommandItem[] resItemList = m_toolModel.GetResponseValueList(responseCommandList);
            string[] successJudgeID = new string[m_maxIDCount];
            string[] torqueHighLimit = new string[m_maxIDCount];
            string[] torqueLowLimit = new string[m_maxIDCount];
            string[] AngleHighLimit = new string[m_maxIDCount];//計算用　なし
            string[] AngleLowLimit = new string[m_maxIDCount];//計算用　なし

            string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            //各rNを仕分け
            foreach (var item in resItemList)
            {
                // StrValue1 holds the slot tag; its first character is dropped, so "R2" gives
                // index 1. A slot above m_maxIDCount throws IndexOutOfRangeException.
                int index = int.Parse(item.StrValue1.Substring(1)) - 1;

                switch (item.CommandEnum)
                {
                    case IXDETEC.Enums.SettingValueEnum.SuccessJudgeID:
                        successJudgeID[index] = item.StrValue2;
                        break;
                    case IXDETEC.Enums.SettingValueEnum.TIHighLimit:
                        // The tool sends torque digits with an implied decimal point. For kgfm the
                        // separator goes after two digits, so "1250" becomes "12.50", which is
                        // stored as "12.5". Other units put it after three digits, so "1250"
                        // becomes "125.0", stored as "125". This is the reverse of the "00.00" and
                        // "000.0" formats in GetAllSettingCommand.
                        if (m_unit == UnitEnum.kgfm)
                        {
                            torqueHighLimit[index] = double.Parse(item.StrValue2.Insert(2, separator)).ToString();
                        }
                        else
                        {
                            torqueHighLimit[index] = double.Parse(item.StrValue2.Insert(3, separator)).ToString();
                        }
                        break;
                    case IXDETEC.Enums.SettingValueEnum.TIlowLimit:
                        if (m_unit == UnitEnum.kgfm)
                        {
                            torqueLowLimit[index] = double.Parse(item.StrValue2.Insert(2, separator)).ToString();
                        }
                        else
                        {
                            torqueLowLimit[index] = double.Parse(item.StrValue2.Insert(3, separator)).ToString();
                        }
                        break;
                    case IXDETEC.Enums.SettingValueEnum.AGHighLimit: //角度上限閾値
                        // Angles arrive as plain integers; leading zeros are dropped, so "045" is
                        // stored as "45".
                        AngleHighLimit[index] = int.Parse(item.StrValue2).ToString();
                        break;
                    case IXDETEC.Enums.SettingValueEnum.AGLowLimit: //角度下限閾値
                        AngleLowLimit[index] = int.Parse(item.StrValue2).ToString();
                        break;

                    default:
                        break;
                }
            }

            //1件ずつコレクションに追加する
            m_successJudgeIDItemList.Clear();
            // Each slot gets an item even when a field is missing; the "" defaults make
            // SetSettingValue stop at that field, leaving the following boxes blank.
            for (int i = 1; i <= m_maxIDCount; i++)
            {
                //判定IDは必ず存在
                if (successJudgeID[i - 1] == null)
                {
                    successJudgeID[i - 1] = "";
                }

                //トルク上限値が存在しない場合は-1を設定（入力不可なため）
                if (torqueHighLimit[i - 1] == null)
                {
                    torqueHighLimit[i - 1] = "-1";
                }

                //トルク下限値
                if (torqueLowLimit[i - 1] == null)
                {
                    torqueLowLimit[i - 1] = "";
                }

                //角度上限閾値
                if (AngleHighLimit[i - 1] == null)
                {
                    AngleHighLimit[i - 1] = "";
                }

                //角度下限閾値
                if (AngleLowLimit[i - 1] == null)
                {
                    AngleLowLimit[i - 1] = "";
                }

                // Index is the 1-based slot number. After the cache is rebuilt, the current
                // selection is redisplayed from it.
                m_successJudgeIDItemList.Add(new SuccessJudgeIDItem(i, successJudgeID[i - 1], torqueHighLimit[i - 1], torqueLowLimit[i - 1], AngleHighLimit[i - 1], AngleLowLimit[i - 1]));
            }

            //選択項目の値を再設定
            SetSettingValue((int)cmbJudgeIDNum.SelectedItem);
        }

        /// <summary>
        /// Response一覧から内部に設定する
        /// </summary>
        /// <param name="responseCommandList"></param>
        public void SetAllResponseCommand(string[] responseCommandList, UnitEnum unit)
        {
            // The unit argument is ignored; parsing always uses m_unit from the Shown response.
            SetAllResponseCommand(responseCommandList);
        }

        /// <summary>
        /// 入力情報全てを空にする
        /// </summary>
        public void ClearInputValue()
        {
            // Only the text boxes are cleared; the cache and the angle row visibility are left
            // unchanged.
            txtSuccessJudgeID.Text = "";
            txtTorqueHighLimit.Text = "";
            txtTorqueLowLimit.Text = "";
            txtAngleHighLimit.Text = "";
            txtAngleLowLimit.Text = "";
        }

        /// <summary>
        /// Set関連のSetting情報を取得する
        /// </summary>
        /// <returns></returns>
        public string[] GetAllSettingCommand()
        {
            // With no slot selected, no fields are checked and an error is raised with the
            // resource message.
            if (cmbJudgeIDNum.SelectedItem == null)
            {
                throw new Classes.GeneralClasses.ErrorCheckException(Properties.Resources.FormJudgementID_001);
            }

            // labelText is updated before each field is checked, so the rethrown error names
            // the field that failed.
            string labelText = "";
            int id = 0;
            double dHighLimit = 0;
            double dlowLimit = 0;
            double HighLimit = 0;
            double lowLimit = 0;
            List<CommandItem> setting = new List<CommandItem>();

            //入力値チェック
            try
            {
                //判定ID
                labelText = lblSuccessJudgeID.Text;
                // The ID is checked against 999 and 0 by the text box helper, then sent
                // zero-padded, so 7 becomes "007".
                id = txtSuccessJudgeID.GetIntOnErrorCheck(999, 0, 3);
                setting.Add(new CommandItem(IXDETEC.Enums.SettingValueEnum.SuccessJudgeID, id.ToString("000"), "", "", "", "", "", "", "", ""));

                //他に同じ値のID判定がないかを確認する
                SuccessJudgeIDItem existItem = m_successJudgeIDItemList.AsEnumerable().Where(item =>
                    item.ID != "000"
                    && item.Index != m_successJudgeIDItemList[((int)cmbJudgeIDNum.SelectedItem) - 1].Index
                    && item.ID == id.ToString("000")).FirstOrDefault();

                // Precondition: the cache must already hold an entry for the selected slot, or the
                // duplicate lookup above throws an index exception that the catch below does not
                // wrap.
                string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                // A duplicate is the same ID in a different slot; "000" is excluded, so several
                // slots may share it.
                if (existItem != null)
                {
                    throw new Classes.GeneralClasses.ErrorCheckException(IXDETEC.Properties.Resources.Error_005);
                }

                //トルク上限値
                labelText = lblTorqueHighLimit.Text;

                dHighLimit = 0;
                // For kgfm the limit is capped at 99.99 with two decimals, and 12.5 is sent as
                // "12.50" with its separator removed, giving "1250". For other units the cap is
                // 999.9 with one decimal, so 12.5 becomes "012.5", giving "0125".
                if (m_unit == UnitEnum.kgfm)
                {
                    dHighLimit = txtTorqueHighLimit.GetDoubleOnErrorCheck(99.99, 0, 2);
                    setting.Add(new CommandItem(IXDETEC.Enums.SettingValueEnum.TIHighLimit, dHighLimit.ToString("00.00").Replace(separator, ""), "", "", "", "", "", "", "", ""));
                }
                else
                {
                    dHighLimit = txtTorqueHighLimit.GetDoubleOnErrorCheck(999.9, 0, 1);
                    setting.Add(new CommandItem(IXDETEC.Enums.SettingValueEnum.TIHighLimit, dHighLimit.ToString("000.0").Replace(separator, ""), "", "", "", "", "", "", "", ""));
                }

                //トルク下限値
                labelText = lblTorqueLowLimit.Text;

                dlowLimit = 0;
                if (m_unit == UnitEnum.kgfm)
                {
                    dlowLimit = txtTorqueLowLimit.GetDoubleOnErrorCheck(99.99, 0, 2);
                    setting.Add(new CommandItem(IXDETEC.Enums.SettingValueEnum.TIlowLimit, dlowLimit.ToString("00.00").Replace(separator, ""), "", "", "", "", "", "", "", ""));
                }
                else
                {
                    dlowLimit = txtTorqueLowLimit.GetDoubleOnErrorCheck(999.9, 0, 1);
                    setting.Add(new CommandItem(IXDETEC.Enums.SettingValueEnum.TIlowLimit, dlowLimit.ToString("000.0").Replace(separator, ""), "", "", "", "", "", "", "", ""));
                }

                //上限値 > 下限値のチェック
                if (dHighLimit < dlowLimit)
                {
                    // Equal limits pass; only an upper limit below the lower one is rejected.
                    throw new Classes.GeneralClasses.ErrorCheckException(IXDETEC.Properties.Resources.Error_003);
                }

                //角度上限閾値
                labelText = lblAngleHighLimit.Text;
                // Angles are whole numbers from 0 to 999, sent as three digits, so 45 becomes
                // "045".
                HighLimit = txtAngleHighLimit.GetIntOnErrorCheck(999, 0, 0);
                setting.Add(new CommandItem(IXDETEC.Enums.SettingValueEnum.AGHighLimit, HighLimit.ToString("000"), "", "", "", "", "", "", "", ""));

                //角度下限閾値
                labelText = lblAngleLowLimit.Text;
                lowLimit = txtAngleLowLimit.GetIntOnErrorCheck(999, 0, 0);
                setting.Add(new CommandItem(IXDETEC.Enums.SettingValueEnum.AGLowLimit, lowLimit.ToString("000"), "", "", "", "", "", "", "", ""));

                //角度上限値 > 角度下限値のチェック
                if (HighLimit < lowLimit)
                {
                    // As with torque, equal angle limits are accepted.
                    throw new Classes.GeneralClasses.ErrorCheckException(IXDETEC.Properties.Resources.Error_003);
                }
            }
            catch (Classes.GeneralClasses.ErrorCheckException e)
            {
                // Every check error is rethrown with the label of the field being checked
                // prefixed, followed by a line break; exceptions of other types pass through
                // unwrapped.
                throw new Classes.GeneralClasses.ErrorCheckException(labelText + " : \r\n" + e.Message);
            }


            // Commands are built only after every field passes, then tagged with the selected slot
            // the same way as requests.
            string[] commandList = m_toolModel.GetSettingCommandList(setting.ToArray());

            //rNをつける
            for (int i = 0; i < commandList.Length; i++)
            {
                commandList[i] = commandList[i].Insert(5, ",R" + ((int)(cmbJudgeIDNum.SelectedItem)).ToString());
            }

            //メモリにも保持
            m_successJudgeIDItemList[((int)(cmbJudgeIDNum.SelectedItem)) - 1] = new SuccessJudgeIDItem((int)(cmbJudgeIDNum.SelectedItem), id.ToString("000"), dHighLimit.ToString(), dlowLimit.ToString(), HighLimit.ToString(), lowLimit.ToString());

            // Before returning, the selected slot's cache entry is replaced with the checked
            // values, so switching back shows what was entered; torque is stored with
            // double.ToString, which SetSettingValue parses back.
            return commandList;
        }

        /// <summary>
        /// SET関連の応答コマンドに異常が無いかをチェックする
        /// </summary>
        /// <param name="resCommandList"></param>
        public void CheckAllSettingCommandResponse(string[] resCommandList)
        {
            // Error detection on set responses is left entirely to the tool model.
            m_toolModel.CheckErrorResponseCommand(resCommandList);
        }

        public string GetUnitRequestCommand()
        {
            // This form never builds a separate unit request; the unit is read in the Shown
            // handler.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 判定ID:選択項目変更(情報読込・表示切替)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbPointNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            //何も選択されていない時
            if (this.cmbJudgeIDNum.SelectedItem == null)
            {
                // SelectedItem is null when nothing is selected, and the int cast below would
                // fail.
                return;
            }

            // Shows the cached values; for ENA/TN the ID box is then overwritten with the slot
            // number padded to three digits, so slot 2 shows "002".
            int judgeIDNum = (int)this.cmbJudgeIDNum.SelectedItem;
            this.SetSettingValue(judgeIDNum);

            if (m_toolModel.ToolModel.EnType == ENType.TN || m_toolModel.ToolModel.EnType == ENType.ENA)
            {
                this.txtSuccessJudgeID.Text = judgeIDNum.ToString().PadLeft(3, '0');
            }

        }


        /// <summary>
        /// 判定IDの各値を扱うアイテムクラス
        /// </summary>
        private class SuccessJudgeIDItem
        {
            /// <summary>
            /// 1-based slot number, used to tell a slot apart from others in the duplicate ID
            /// check.
            /// </summary>
            public int Index { get; private set; }
            /// <summary>
            /// Values are kept as text: torque in current-culture number format, with "-1" or ""
            /// standing for a field the response left out.
            /// </summary>
            public String ID { get; private set; }
            public String TorqueHighLimit { get; private set; }
            public String TorqueLowLimit { get; private set; }
            public String AngleHighLimit { get; private set; }
            public String AngleLowLimit { get; private set; }

            public SuccessJudgeIDItem(int index, string id, string tHighLimit,
                string tLowLimit, string aHighLimit, string aLowLimit)
            {
                this.Index = index;
                this.ID = id;
                this.TorqueHighLimit = tHighLimit;
                this.TorqueLowLimit = tLowLimit;
                this.AngleHighLimit = aHighLimit;
                this.AngleLowLimit = aLowLimit;
            }
        }

        /// <summary>
        /// Toggles only the angle rows; the static flag on Form001 is left unchanged.
        /// </summary>
        public void PanelVisible(Boolean visible)
        {
            this.tpnl004.Visible = visible;
            this.tpnl005.Visible = visible;
        }        
    }
}
