/*
 * Shows a settings page for a tool's general settings: group, judge code, ID, alphanumeric code,
 * communication format, power save, auto power off, maintenance counts and FHM/FHW battery-value
 * mixing. On load it asks the tool model which general setting items apply, shows only the
 * matching row panels and stripes them. A host drives it through the dependency-form interface. It
 * takes request commands from GetAllRequestCommand, passes the raw replies to
 * SetAllResponseCommand so the model can parse them into CommandItems that fill the controls, then
 * gets validated setting commands from GetAllSettingCommand and hands their replies to
 * CheckAllSettingCommandResponse. The tool model in m_toolModel is the shared state behind every
 * step, and only the maintenance reset button talks to the serial port itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDETEC.Properties;
using System.Drawing;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.ToolModelClass;
using IXDETEC.Enums;
using IXDETEC.Classes;
using IXDETEC.ToolModelClass.SFSV;
using static IXDETEC.Classes.ATCommandUtils;
using System.Threading;

namespace IXDETEC
{
    /// <summary>
    /// Implements the dependency-form interface so the host can run it like the other setting
    /// pages: request commands out, responses in, setting commands out, setting replies checked.
    /// </summary>
    public class DpForm_General_T : Form ,Interfaces.DependencyFormInterface
    {
        /// <summary>
        /// Used only in the Shown handler, to ask the parent to read settings for the newer FH/FHW
        /// model; it is not null-checked.
        /// </summary>
        Form001 m_parentForm;
        /// <summary>
        /// Decides which rows are shown and builds and parses every command string; the constructor
        /// requires it to be non-null.
        /// </summary>
        BaseToolModel m_toolModel;
        private System.ComponentModel.IContainer components = null;

        #region [ Designer ]
        /// <summary>
        /// Disposes the components container, which owns the tooltip and the restricted text boxes
        /// created with it, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each setting row is a TableLayoutPanel with its label in column 0, its input in column
        /// 1, an optional unit label in column 2, the reset button in column 3 and an info picture
        /// in column 4. Sizes and texts come from the resource file via ApplyResources. The order
        /// in which rows are added to fpnl001 fixes the display order that the Load handler's
        /// striping loop walks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpForm_General_T));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picGroup = new System.Windows.Forms.PictureBox();
            this.fpnl001 = new IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.txtGroup = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblGroup = new System.Windows.Forms.Label();
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.lblJudgeCode = new System.Windows.Forms.Label();
            this.cmbJudgeCode = new IXDETEC.CustomControl.FlatComboBox();
            this.picJudgeCode = new System.Windows.Forms.PictureBox();
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.picID = new System.Windows.Forms.PictureBox();
            this.tpnl004 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAlpha = new System.Windows.Forms.Label();
            this.txtAlpha = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.picAlpha = new System.Windows.Forms.PictureBox();
            this.tpnl005 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbCommFormat = new IXDETEC.CustomControl.FlatComboBox();
            this.lblCommFormat = new System.Windows.Forms.Label();
            this.picCommFormat = new System.Windows.Forms.PictureBox();
            this.tpnl007 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPowerSave = new System.Windows.Forms.Label();
            this.picPowerSave = new System.Windows.Forms.PictureBox();
            this.chkPowerSave = new IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox();
            this.tpnl008 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAutoPwrOff = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblAutoPwrOff = new System.Windows.Forms.Label();
            this.picAutoPwrOff = new System.Windows.Forms.PictureBox();
            this.tpnl009 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMaintenanceTightening = new System.Windows.Forms.Label();
            this.picMaintenanceTightening = new System.Windows.Forms.PictureBox();
            this.txtMaintenanceTightening = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.btn001 = new IXDETEC.CustomControl.FlatButton();
            this.tpnl010 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMaintenanceNotification = new System.Windows.Forms.Label();
            this.picMaintenanceNotification = new System.Windows.Forms.PictureBox();
            this.txtMaintenanceNotification = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.tpnl011 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbUseFHMAndFHW = new IXDETEC.CustomControl.FlatComboBox();
            this.lblFHMAndFHW = new System.Windows.Forms.Label();
            this.picFHMAndFHW = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).BeginInit();
            this.fpnl001.SuspendLayout();
            this.tpnl001.SuspendLayout();
            this.tpnl002.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJudgeCode)).BeginInit();
            this.tpnl003.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picID)).BeginInit();
            this.tpnl004.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlpha)).BeginInit();
            this.tpnl005.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCommFormat)).BeginInit();
            this.tpnl007.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerSave)).BeginInit();
            this.tpnl008.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoPwrOff)).BeginInit();
            this.tpnl009.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMaintenanceTightening)).BeginInit();
            this.tpnl010.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMaintenanceNotification)).BeginInit();
            this.tpnl011.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFHMAndFHW)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // picGroup
            // 
            resources.ApplyResources(this.picGroup, "picGroup");
            this.picGroup.Name = "picGroup";
            this.picGroup.TabStop = false;
            this.toolTip1.SetToolTip(this.picGroup, resources.GetString("picGroup.ToolTip"));
            // 
            // fpnl001
            // 
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.BackColor = System.Drawing.Color.White;
            this.fpnl001.Controls.Add(this.tpnl001);
            this.fpnl001.Controls.Add(this.tpnl002);
            this.fpnl001.Controls.Add(this.tpnl003);
            this.fpnl001.Controls.Add(this.tpnl004);
            this.fpnl001.Controls.Add(this.tpnl005);
            this.fpnl001.Controls.Add(this.tpnl007);
            this.fpnl001.Controls.Add(this.tpnl008);
            this.fpnl001.Controls.Add(this.tpnl009);
            this.fpnl001.Controls.Add(this.tpnl010);
            this.fpnl001.Controls.Add(this.tpnl011);
            this.fpnl001.Name = "fpnl001";
            this.fpnl001.ResizeControl = null;
            // 
            // tpnl001
            // 
            this.tpnl001.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.Controls.Add(this.txtGroup, 1, 0);
            this.tpnl001.Controls.Add(this.lblGroup, 0, 0);
            this.tpnl001.Controls.Add(this.picGroup, 4, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // txtGroup
            // 
            resources.ApplyResources(this.txtGroup, "txtGroup");
            this.txtGroup.BackColor = System.Drawing.Color.White;
            this.txtGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtGroup.Name = "txtGroup";
            // 
            // lblGroup
            // 
            resources.ApplyResources(this.lblGroup, "lblGroup");
            this.lblGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroup.Name = "lblGroup";
            // 
            // tpnl002
            // 
            resources.ApplyResources(this.tpnl002, "tpnl002");
            this.tpnl002.Controls.Add(this.lblJudgeCode, 0, 0);
            this.tpnl002.Controls.Add(this.cmbJudgeCode, 1, 0);
            this.tpnl002.Controls.Add(this.picJudgeCode, 4, 0);
            this.tpnl002.Name = "tpnl002";
            // 
            // lblJudgeCode
            // 
            resources.ApplyResources(this.lblJudgeCode, "lblJudgeCode");
            this.lblJudgeCode.BackColor = System.Drawing.Color.Transparent;
            this.lblJudgeCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJudgeCode.Name = "lblJudgeCode";
            // 
            // cmbJudgeCode
            // 
            resources.ApplyResources(this.cmbJudgeCode, "cmbJudgeCode");
            this.cmbJudgeCode.BackColor = System.Drawing.Color.White;
            this.cmbJudgeCode.BorderColor = System.Drawing.Color.Black;
            this.cmbJudgeCode.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbJudgeCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbJudgeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgeCode.FormattingEnabled = true;
            this.cmbJudgeCode.Name = "cmbJudgeCode";
            // 
            // picJudgeCode
            // 
            resources.ApplyResources(this.picJudgeCode, "picJudgeCode");
            this.picJudgeCode.Name = "picJudgeCode";
            this.picJudgeCode.TabStop = false;
            // 
            // tpnl003
            // 
            resources.ApplyResources(this.tpnl003, "tpnl003");
            this.tpnl003.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl003.Controls.Add(this.lblID, 0, 0);
            this.tpnl003.Controls.Add(this.txtID, 1, 0);
            this.tpnl003.Controls.Add(this.picID, 4, 0);
            this.tpnl003.Name = "tpnl003";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblID.Name = "lblID";
            // 
            // txtID
            // 
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.BackColor = System.Drawing.Color.White;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtID.Name = "txtID";
            // 
            // picID
            // 
            resources.ApplyResources(this.picID, "picID");
            this.picID.Name = "picID";
            this.picID.TabStop = false;
            // 
            // tpnl004
            // 
            resources.ApplyResources(this.tpnl004, "tpnl004");
            this.tpnl004.Controls.Add(this.lblAlpha, 0, 0);
            this.tpnl004.Controls.Add(this.txtAlpha, 1, 0);
            this.tpnl004.Controls.Add(this.picAlpha, 4, 0);
            this.tpnl004.Name = "tpnl004";
            // 
            // lblAlpha
            // 
            resources.ApplyResources(this.lblAlpha, "lblAlpha");
            this.lblAlpha.BackColor = System.Drawing.Color.Transparent;
            this.lblAlpha.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAlpha.Name = "lblAlpha";
            // 
            // txtAlpha
            // 
            resources.ApplyResources(this.txtAlpha, "txtAlpha");
            this.txtAlpha.BackColor = System.Drawing.Color.White;
            this.txtAlpha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlpha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAlpha.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.Alphabet_Number;
            this.txtAlpha.Name = "txtAlpha";
            // 
            // picAlpha
            // 
            resources.ApplyResources(this.picAlpha, "picAlpha");
            this.picAlpha.Name = "picAlpha";
            this.picAlpha.TabStop = false;
            // 
            // tpnl005
            // 
            resources.ApplyResources(this.tpnl005, "tpnl005");
            this.tpnl005.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl005.Controls.Add(this.cmbCommFormat, 1, 0);
            this.tpnl005.Controls.Add(this.lblCommFormat, 0, 0);
            this.tpnl005.Controls.Add(this.picCommFormat, 4, 0);
            this.tpnl005.Name = "tpnl005";
            // 
            // cmbCommFormat
            // 
            resources.ApplyResources(this.cmbCommFormat, "cmbCommFormat");
            this.cmbCommFormat.BackColor = System.Drawing.Color.White;
            this.cmbCommFormat.BorderColor = System.Drawing.Color.Black;
            this.cmbCommFormat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbCommFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCommFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommFormat.FormattingEnabled = true;
            this.cmbCommFormat.Name = "cmbCommFormat";
            this.cmbCommFormat.SelectedIndexChanged += new System.EventHandler(this.cmbCommFormat_SelectedIndexChanged);
            // 
            // lblCommFormat
            // 
            resources.ApplyResources(this.lblCommFormat, "lblCommFormat");
            this.lblCommFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblCommFormat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCommFormat.Name = "lblCommFormat";
            // 
            // picCommFormat
            // 
            resources.ApplyResources(this.picCommFormat, "picCommFormat");
            this.picCommFormat.Name = "picCommFormat";
            this.picCommFormat.TabStop = false;
            // 
            // tpnl007
            // 
            resources.ApplyResources(this.tpnl007, "tpnl007");
            this.tpnl007.BackColor = System.Drawing.Color.White;
            this.tpnl007.Controls.Add(this.lblPowerSave, 0, 0);
            this.tpnl007.Controls.Add(this.picPowerSave, 4, 0);
            this.tpnl007.Controls.Add(this.chkPowerSave, 1, 0);
            this.tpnl007.Name = "tpnl007";
            // 
            // lblPowerSave
            // 
            resources.ApplyResources(this.lblPowerSave, "lblPowerSave");
            this.lblPowerSave.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPowerSave.Name = "lblPowerSave";
            // 
            // picPowerSave
            // 
            resources.ApplyResources(this.picPowerSave, "picPowerSave");
            this.picPowerSave.Name = "picPowerSave";
            this.picPowerSave.TabStop = false;
            // 
            // chkPowerSave
            // 
            resources.ApplyResources(this.chkPowerSave, "chkPowerSave");
            this.chkPowerSave.BackColor = System.Drawing.Color.Transparent;
            this.chkPowerSave.Name = "chkPowerSave";
            // 
            // tpnl008
            // 
            this.tpnl008.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl008, "tpnl008");
            this.tpnl008.Controls.Add(this.label1, 2, 0);
            this.tpnl008.Controls.Add(this.txtAutoPwrOff, 1, 0);
            this.tpnl008.Controls.Add(this.lblAutoPwrOff, 0, 0);
            this.tpnl008.Controls.Add(this.picAutoPwrOff, 4, 0);
            this.tpnl008.Name = "tpnl008";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtAutoPwrOff
            // 
            resources.ApplyResources(this.txtAutoPwrOff, "txtAutoPwrOff");
            this.txtAutoPwrOff.BackColor = System.Drawing.Color.White;
            this.txtAutoPwrOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAutoPwrOff.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtAutoPwrOff.Name = "txtAutoPwrOff";
            // 
            // lblAutoPwrOff
            // 
            resources.ApplyResources(this.lblAutoPwrOff, "lblAutoPwrOff");
            this.lblAutoPwrOff.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoPwrOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAutoPwrOff.Name = "lblAutoPwrOff";
            // 
            // picAutoPwrOff
            // 
            resources.ApplyResources(this.picAutoPwrOff, "picAutoPwrOff");
            this.picAutoPwrOff.Name = "picAutoPwrOff";
            this.picAutoPwrOff.TabStop = false;
            // 
            // tpnl009
            // 
            resources.ApplyResources(this.tpnl009, "tpnl009");
            this.tpnl009.BackColor = System.Drawing.Color.White;
            this.tpnl009.Controls.Add(this.lblMaintenanceTightening, 0, 0);
            this.tpnl009.Controls.Add(this.picMaintenanceTightening, 4, 0);
            this.tpnl009.Controls.Add(this.txtMaintenanceTightening, 1, 0);
            this.tpnl009.Controls.Add(this.btn001, 3, 0);
            this.tpnl009.Name = "tpnl009";
            // 
            // lblMaintenanceTightening
            // 
            resources.ApplyResources(this.lblMaintenanceTightening, "lblMaintenanceTightening");
            this.lblMaintenanceTightening.BackColor = System.Drawing.Color.Transparent;
            this.lblMaintenanceTightening.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMaintenanceTightening.Name = "lblMaintenanceTightening";
            // 
            // picMaintenanceTightening
            // 
            resources.ApplyResources(this.picMaintenanceTightening, "picMaintenanceTightening");
            this.picMaintenanceTightening.Name = "picMaintenanceTightening";
            this.picMaintenanceTightening.TabStop = false;
            // 
            // txtMaintenanceTightening
            // 
            resources.ApplyResources(this.txtMaintenanceTightening, "txtMaintenanceTightening");
            this.txtMaintenanceTightening.BackColor = System.Drawing.Color.White;
            this.txtMaintenanceTightening.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaintenanceTightening.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtMaintenanceTightening.Name = "txtMaintenanceTightening";
            this.txtMaintenanceTightening.ReadOnly = true;
            // 
            // btn001
            // 
            resources.ApplyResources(this.btn001, "btn001");
            this.btn001.BackColor = System.Drawing.Color.DimGray;
            this.btn001.BorderColor = System.Drawing.Color.Black;
            this.btn001.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn001.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn001.FlatAppearance.BorderSize = 0;
            this.btn001.ForeColor = System.Drawing.Color.White;
            this.btn001.Name = "btn001";
            this.btn001.UseVisualStyleBackColor = false;
            this.btn001.Click += new System.EventHandler(this.btn001_Click);
            // 
            // tpnl010
            // 
            resources.ApplyResources(this.tpnl010, "tpnl010");
            this.tpnl010.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl010.Controls.Add(this.lblMaintenanceNotification, 0, 0);
            this.tpnl010.Controls.Add(this.picMaintenanceNotification, 4, 0);
            this.tpnl010.Controls.Add(this.txtMaintenanceNotification, 1, 0);
            this.tpnl010.Name = "tpnl010";
            // 
            // lblMaintenanceNotification
            // 
            resources.ApplyResources(this.lblMaintenanceNotification, "lblMaintenanceNotification");
            this.lblMaintenanceNotification.BackColor = System.Drawing.Color.Transparent;
            this.lblMaintenanceNotification.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMaintenanceNotification.Name = "lblMaintenanceNotification";
            // 
            // picMaintenanceNotification
            // 
            resources.ApplyResources(this.picMaintenanceNotification, "picMaintenanceNotification");
            this.picMaintenanceNotification.Name = "picMaintenanceNotification";
            this.picMaintenanceNotification.TabStop = false;
            // 
            // txtMaintenanceNotification
            // 
            resources.ApplyResources(this.txtMaintenanceNotification, "txtMaintenanceNotification");
            this.txtMaintenanceNotification.BackColor = System.Drawing.Color.White;
            this.txtMaintenanceNotification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaintenanceNotification.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtMaintenanceNotification.Name = "txtMaintenanceNotification";
            // 
            // tpnl011
            // 
            resources.ApplyResources(this.tpnl011, "tpnl011");
            this.tpnl011.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl011.Controls.Add(this.cmbUseFHMAndFHW, 1, 0);
            this.tpnl011.Controls.Add(this.lblFHMAndFHW, 0, 0);
            this.tpnl011.Controls.Add(this.picFHMAndFHW, 4, 0);
            this.tpnl011.Name = "tpnl011";
            // 
            // cmbUseFHMAndFHW
            // 
            resources.ApplyResources(this.cmbUseFHMAndFHW, "cmbUseFHMAndFHW");
            this.cmbUseFHMAndFHW.BackColor = System.Drawing.Color.White;
            this.cmbUseFHMAndFHW.BorderColor = System.Drawing.Color.Black;
            this.cmbUseFHMAndFHW.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbUseFHMAndFHW.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUseFHMAndFHW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUseFHMAndFHW.FormattingEnabled = true;
            this.cmbUseFHMAndFHW.Name = "cmbUseFHMAndFHW";
            // 
            // lblFHMAndFHW
            // 
            resources.ApplyResources(this.lblFHMAndFHW, "lblFHMAndFHW");
            this.lblFHMAndFHW.BackColor = System.Drawing.Color.Transparent;
            this.lblFHMAndFHW.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFHMAndFHW.Name = "lblFHMAndFHW";
            // 
            // picFHMAndFHW
            // 
            resources.ApplyResources(this.picFHMAndFHW, "picFHMAndFHW");
            this.picFHMAndFHW.Name = "picFHMAndFHW";
            this.picFHMAndFHW.TabStop = false;
            // 
            // DpForm_General_T
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.fpnl001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DpForm_General_T";
            this.Load += new System.EventHandler(this.Form_GeneralSettings_Load);
            this.Shown += new System.EventHandler(this.DpForm_General_T_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).EndInit();
            this.fpnl001.ResumeLayout(false);
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            this.tpnl002.ResumeLayout(false);
            this.tpnl002.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJudgeCode)).EndInit();
            this.tpnl003.ResumeLayout(false);
            this.tpnl003.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picID)).EndInit();
            this.tpnl004.ResumeLayout(false);
            this.tpnl004.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlpha)).EndInit();
            this.tpnl005.ResumeLayout(false);
            this.tpnl005.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCommFormat)).EndInit();
            this.tpnl007.ResumeLayout(false);
            this.tpnl007.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerSave)).EndInit();
            this.tpnl008.ResumeLayout(false);
            this.tpnl008.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoPwrOff)).EndInit();
            this.tpnl009.ResumeLayout(false);
            this.tpnl009.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMaintenanceTightening)).EndInit();
            this.tpnl010.ResumeLayout(false);
            this.tpnl010.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMaintenanceNotification)).EndInit();
            this.tpnl011.ResumeLayout(false);
            this.tpnl011.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFHMAndFHW)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private ToolTip toolTip1;
        private TableLayoutPanel tpnl008;
        private Label label1;
        private CustomControl.InputRestrictionTextBox txtAutoPwrOff;
        private Label lblAutoPwrOff;
        private PictureBox picAutoPwrOff;
        private TableLayoutPanel tpnl007;
        private Label lblPowerSave;
        private PictureBox picPowerSave;
        private CustomControl.ONOFFCheckBox.ONOFFCheckBox chkPowerSave;
        private TableLayoutPanel tpnl005;
        private CustomControl.FlatComboBox cmbCommFormat;
        private Label lblCommFormat;
        private PictureBox picCommFormat;
        private TableLayoutPanel tpnl004;
        private Label lblAlpha;
        private CustomControl.InputRestrictionTextBox txtAlpha;
        private PictureBox picAlpha;
        private TableLayoutPanel tpnl003;
        private Label lblID;
        private CustomControl.InputRestrictionTextBox txtID;
        private PictureBox picID;
        private TableLayoutPanel tpnl002;
        private Label lblJudgeCode;
        private CustomControl.FlatComboBox cmbJudgeCode;
        private PictureBox picJudgeCode;
        private TableLayoutPanel tpnl001;
        private CustomControl.InputRestrictionTextBox txtGroup;
        private Label lblGroup;
        private PictureBox picGroup;
        private CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        private TableLayoutPanel tpnl009;
        private PictureBox picMaintenanceTightening;
        private Label lblMaintenanceTightening;
        private CustomControl.InputRestrictionTextBox txtMaintenanceTightening;
        private CustomControl.FlatButton btn001;
        private TableLayoutPanel tpnl010;
        private Label lblMaintenanceNotification;
        private PictureBox picMaintenanceNotification;
        private CustomControl.InputRestrictionTextBox txtMaintenanceNotification;
        private TableLayoutPanel tpnl011;
        private Label lblFHMAndFHW;
        private PictureBox picFHMAndFHW;
        private CustomControl.FlatComboBox cmbUseFHMAndFHW;

        /// <summary>
        /// InitializeComponent runs before the null check, so the controls already exist if the
        /// constructor throws.
        /// </summary>
        public DpForm_General_T(Form001 parentForm, BaseToolModel toolModel)
        {
            InitializeComponent();
            m_parentForm = parentForm;
            m_toolModel = toolModel;

            if (m_toolModel == null)
            {
                // Only toolModel is checked; a null parentForm is accepted here.
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Order matters here. All rows are hidden first, the rows the model lists are collected,
        /// then those rows are shown and striped, and only then are the combo boxes filled. The
        /// reset handler is attached last and only when its row is visible.
        /// </summary>
        private void Form_GeneralSettings_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            // Tooltip texts depend on the UI culture and the model type, so they are set at load
            // rather than in the designer.
            SetToolTips();

            // Starts from all hidden so that any row no listed item maps to stays hidden.
            foreach (Control ctrl in this.fpnl001.Controls)
            {
                ctrl.Visible = false;
            }

            // Can hold duplicates, for example when ALL_GJIA and Group both add tpnl001; the later
            // IndexOf only tests membership, so duplicates do no harm.
            List<Control> controlList = new List<Control>();
            #region pocess for ToolInfo
            // Items without a case here, such as Unit, add no row.
            foreach (SettingValueEnum enm in m_toolModel.GetGeneralSettingItemEnumList())
            {
                switch (enm)
                {
                    // The combined identification setting shows all four identification rows at
                    // once.
                    case SettingValueEnum.ALL_GJIA:
                        controlList.Add(this.tpnl001);
                        controlList.Add(this.tpnl002);
                        controlList.Add(this.tpnl003);
                        controlList.Add(this.tpnl004);
                        break;

                    //------------------
                    case SettingValueEnum.Group:
                        controlList.Add(this.tpnl001);
                        break;
                    case SettingValueEnum.JudgeCode:
                        controlList.Add(this.tpnl002);
                        break;
                    case SettingValueEnum.ID:
                        controlList.Add(this.tpnl003);
                        break;
                    case SettingValueEnum.Alphanumeric:
                        controlList.Add(this.tpnl004);
                        break;
                    //------------------

                    case SettingValueEnum.CommunicationFormat:
                        controlList.Add(this.tpnl005);
                        break;
                    case SettingValueEnum.PowerSaveMode:
                        controlList.Add(this.tpnl007);
                        break;
                    case SettingValueEnum.AutoPowerOFF:
                        controlList.Add(this.tpnl008);
                        break;
                    case SettingValueEnum.MaintenanceTightening:
                        controlList.Add(this.tpnl009);
                        break;
                    case SettingValueEnum.MaintenanceNotification:
                        controlList.Add(this.tpnl010);
                        break;
                    // The BatteryVoltage item drives the FHM/FHW mixing row; the communication
                    // format handler can later change that row's visibility again.
                    case SettingValueEnum.BatteryVoltage:
                        controlList.Add(this.tpnl011);
                        break;

                }
            }

            // Counts only the rows that are shown, starting at 1, so stripes alternate among
            // visible rows. For example, if only rows 1, 5 and 8 are listed, they get WhiteSmoke,
            // White and WhiteSmoke.
            int index = 1;
            // Walks fpnl001 in designer add order, not in the model's item order, so the display
            // order stays fixed whatever order the model returns.
            foreach (Control ctrl in this.fpnl001.Controls)
            {
                if (controlList.IndexOf(ctrl) == -1)
                {
                    continue;
                }

                ctrl.Visible = true;

                // index is always positive here, so the remainder is 0 or 1 and one of the two
                // branches always runs.
                if (index % 2 == 1)
                {
                    ctrl.BackColor = Color.WhiteSmoke;
                }
                else if (index % 2 == 0)
                {
                    ctrl.BackColor = Color.White;
                }

                #region for pnlResize_static
                //TABLE Control Size 設定
                if (index == 1)
                {
                    // The first shown row is anchored top-left and handed to the flow panel as its
                    // ResizeControl, which the designer left null.
                    ctrl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    this.fpnl001.ResizeControl = ctrl;
                }
                #endregion

                index++;
            }
            #endregion

            this.fpnl001.Visible = true;

            // The selected index, not the text, is sent and read back as the judge code, so this
            // item order must match codes 0 to 3 as the tooltip lists them.
            string[] JudgeCmbItems = {
                                        Resources.JudgeCodeCmb001,
                                        Resources.JudgeCodeCmb002,
                                        Resources.JudgeCodeCmb003,
                                        Resources.JudgeCodeCmb004,
                                    };
            this.cmbJudgeCode.Items.AddRange(JudgeCmbItems);
            // Nothing is selected until a response sets a value; GetAllSettingCommand rejects -1
            // with an error.
            this.cmbJudgeCode.SelectedIndex = -1;

            string[] CommFmtCmbItems;
            if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FH)
            {
                CommFmtCmbItems = new string[] { "R-CM(M-FH)", "R-FH" };
            }
            else
            {
                CommFmtCmbItems = new string[] { "R-CM(M-FH)", "R-FH" };
            }
            // Index 0 and 1 are the communication format values sent and parsed;
            // GetAllSettingCommand also derives the CommunicationSpeed value from them.
            this.cmbCommFormat.Items.AddRange(CommFmtCmbItems);
            this.cmbCommFormat.SelectedIndex = -1;

            // Index 0 is OFF and 1 is ON, the same values sent and received for the BatteryVoltage
            // item.
            cmbUseFHMAndFHW.DataSource = new[] { "OFF", "ON"};
            // Binding a data source selects an item, so the selection is cleared afterwards to
            // start empty like the other combos.
            cmbUseFHMAndFHW.SelectedIndex = -1;

            if (this.tpnl009.Visible)
            {
                // The click builds a MaintenanceTightening command with value 0 through
                // SettingCommandUtils and sends it over the shared serial port utility, waiting
                // for the returned reply list.
                btn001.Click += (btnSender, btnErgs) =>
                {
                    CommandItem resetItem = new CommandItem(SettingValueEnum.MaintenanceTightening, "0", "", "", "", "", "", "", "", "");
                    string[] resCommandList = Program.m_serialPortUtil.SendCommand(new string[] { SettingCommandUtils.GetSettingCommand(resetItem) }, 2000, 500, 0);
                    
                    // The reply check runs through Invoke on the UI thread inside a try. An
                    // unexpected reply, or an empty or missing list, ends in a warning box and a
                    // log entry instead of an unhandled exception.
                    this.Invoke(new Action(() =>
                    {
                        try
                        {
                            // Received Command Result Check
                            if (resCommandList[0] == "RE003,OK")
                            {
                                // The counter box is cleared to 0 only when the first reply
                                // exactly equals the expected text.
                                txtMaintenanceTightening.Text = "0";
                            }
                            else
                            {
                                // Any other first reply becomes an ErrorCheckException carrying
                                // the reply text and the button, and the catch just below handles
                                // it.
                                throw new ErrorCheckException("Received Command : " + resCommandList[0], btn001);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The user sees only the generic Resources.Error_001 warning; the
                            // details go to the error log.
                            FlatMessageBox.Show(this, Resources.Error_001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ErrorLog.Write(ex);
                        }
                    }));

                    // After each click the button caption is set again according to the UI
                    // culture.
                    if (Program.IsCurentCurtureJapanese())
                    {
                        this.btn001.Text = "リセット";
                    }
                    else
                    {
                        this.btn001.Text = "Reset";
                    }
                };
            }
        }

        /// <summary>
        /// Picks Japanese or English text by the current culture. The tool noun inserted into some
        /// texts differs for ToolModel_T_TDFHM and all other models. These calls replace the
        /// picGroup tooltip the designer loaded from resources.
        /// </summary>
        private void SetToolTips()
        {
            string toolnm;

            if (Program.IsCurentCurtureJapanese())
            {
                if (this.m_toolModel is ToolModel_T_TDFHM)
                {
                    toolnm = "トルクドライバ";
                }
                else
                {
                    toolnm = "トルクレンチ";
                }

                toolTip1.SetToolTip(this.picGroup,
                    "グループ000から255を入力します。");
                // The four lines match judge-code combo indexes 0 to 3.
                toolTip1.SetToolTip(this.picJudgeCode,
                    "0:ID3桁、英数字7桁の識別なし" +
                    "\r\n※1台の受信機で複数本の" + toolnm + "を使用する場合（同時発信を行わない場合のみ適応可）" +
                    "\r\n1:ID3桁の識別あり" +
                    "\r\n2:英数字7桁の識別あり" +
                    "\r\n3:ID3桁、英数字7桁の識別あり");
                toolTip1.SetToolTip(this.picID,
                    "3桁のID番号000から999を入力します。");
                toolTip1.SetToolTip(this.picAlpha,
                    toolnm + "の製造番号や管理番号を入力します。");
                toolTip1.SetToolTip(this.picAutoPwrOff,
                    "設定時間内に負荷や操作がない場合に自動で電源をOFFする機能の時間設定0から99分を入力します。");
                toolTip1.SetToolTip(this.picCommFormat,
                    "R-CM(M-FH)/R-FHを選択します。");
                toolTip1.SetToolTip(this.picMaintenanceTightening,
                    "これまでの締付回数の合計です。\r\nリセットボタンを押すと0になり通知が解除されます。");
                toolTip1.SetToolTip(this.picMaintenanceNotification,
                    "締付回数が設定値を超えるとメンテナンス通知を出します。\r\n通知内容：赤LED点灯 → 点滅");
                toolTip1.SetToolTip(this.picFHMAndFHW,
                    "ON にすると、送信機のバッテリデータをFHM,FHWと混用可能な値に変換して送信します。");
            }
            else
            {
                if (this.m_toolModel is ToolModel_T_TDFHM)
                {
                    toolnm = "Torque screwdriver";
                }
                else
                {
                    toolnm = "torquewrench";
                }

                toolTip1.SetToolTip(this.picGroup,
                    "Select Group # from 000 to 255");
                toolTip1.SetToolTip(this.picJudgeCode,
                    "0: Group # as NON-Identification" +
                    "\r\n1: Group # + ID 3 digits" +
                    "\r\n2: Group # + 7 Alphanumeric" +
                    "\r\n3: Group # + ID 3 digits + 7 Alphanumeric");
                toolTip1.SetToolTip(this.picID,
                    "Select ID # from 000 to 999");
                toolTip1.SetToolTip(this.picAlpha,
                    "Enter " + toolnm + " Control Number, e.g., Serial Number");
                toolTip1.SetToolTip(this.picAutoPwrOff,
                    "Set Auto-OFF Timer between 0 to 99 minutes.");
                toolTip1.SetToolTip(this.picCommFormat,
                    "Select R-CM(M-FH) or R-FH");
                toolTip1.SetToolTip(this.picMaintenanceTightening,
                    "Total Number of Tightening." +
                    "\r\nPress \"RESET\" Button, Indicating \"0\" and Notification is Cancelled.");
                toolTip1.SetToolTip(this.picMaintenanceNotification,
                    "When the number of tightening times exceeds the set value, a maintenance notification is issued. ");
                toolTip1.SetToolTip(this.picFHMAndFHW,
                    "When turned on, the battery data of the transmitter is converted to a value that can be mixed with FHM and FHW and transmitted.");
            }
        }

        /// <summary>
        /// 設定情報での70FHのメンテナンス予告の可否(70FH(Ver1.20   以降)の場合に表示可)
        /// </summary>
        public bool ChangeMaintenaceNoticeFHWVisible()
        {
            bool ret = false;

            // do/while(false) works as a block that break can leave early. The rows are hidden
            // only for a T_FHW model whose receive-error flag is set.
            do
            {
                if (m_toolModel.ToolModel.TmEnum != ToolModelEnum.T_FHW)
                {
                    break;
                }

                // A T_FHW model enum is assumed to belong to ToolModel_T_FHFHW_NEW; any other
                // class would make this cast throw InvalidCastException.
                ToolModel_T_FHFHW_NEW model = (ToolModel_T_FHFHW_NEW)m_toolModel;
                if (!model.isReceiveError)
                {
                    break;
                }

                //受信失敗だったものはそのまま設定可を不可とする
                this.tpnl009.Visible = false;
                this.tpnl010.Visible = false;
                // Clears the flag so the next read starts without the earlier error.
                model.ResetReceiveError();

            } while (false);

            return ret;
        }
        #region [ Interfaces.DependencyFormInterface ]
        /// <summary>
        /// Each item is applied in its own try. A value that fails int.Parse, or an index a combo
        /// cannot take (ArgumentOutOfRangeException), is logged, and the remaining items are still
        /// applied.
        /// </summary>
        public void SetSettingValue(CommandItem[] resItemList)
        {
            foreach (CommandItem res in resItemList)
            {
                try
                {
                    switch (res.CommandEnum)
                    {
                        // The unit item is not shown on this page and is ignored.
                        case SettingValueEnum.Unit:
                            break;

                        case SettingValueEnum.ALL_GJIA:
                            this.txtGroup.Text = res.StrValue1;
                            // The combined item carries group, judge code, ID and alphanumeric in
                            // that order, the same order GetAllSettingCommand packs them.
                            this.cmbJudgeCode.SelectedIndex = int.Parse(res.StrValue2);
                            this.txtID.Text = res.StrValue3;
                            this.txtAlpha.Text = res.StrValue4;
                            break;

                        //----------
                        case SettingValueEnum.Group:
                            this.txtGroup.Text = res.StrValue1;
                            break;
                        case SettingValueEnum.JudgeCode:
                            this.cmbJudgeCode.SelectedIndex = int.Parse(res.StrValue1);
                            break;
                        case SettingValueEnum.ID:
                            this.txtID.Text = res.StrValue1;
                            break;
                        case SettingValueEnum.Alphanumeric:
                            // Trimming drops the spaces that PadRight or the width-7 format add
                            // when a short code is sent.
                            this.txtAlpha.Text = res.StrValue1.Trim();
                            break;
                        //----------

                        case SettingValueEnum.CommunicationFormat:
                            // Setting the index raises SelectedIndexChanged, which shows or hides
                            // the FHM/FHW row for the current model.
                            this.cmbCommFormat.SelectedIndex = int.Parse(res.StrValue1);
                            break;
                        case SettingValueEnum.AutoPowerOFF:
                            // Parsing and reformatting drops leading zeros, so a reply value of
                            // "05" shows as "5".
                            this.txtAutoPwrOff.Text = int.Parse(res.StrValue1).ToString();
                            break;
                        case SettingValueEnum.MaintenanceTightening:
                            this.txtMaintenanceTightening.Text = int.Parse(res.StrValue1).ToString();
                            // Only the text box is made visible here; the row panel's visibility
                            // is set elsewhere.
                            this.txtMaintenanceTightening.Visible = true;
                            break;
                        case SettingValueEnum.MaintenanceNotification:
                            this.txtMaintenanceNotification.Text = int.Parse(res.StrValue1).ToString();
                            this.txtMaintenanceNotification.Visible = true;
                            break;
                        case SettingValueEnum.BatteryVoltage:
                            this.cmbUseFHMAndFHW.SelectedIndex = int.Parse(res.StrValue1);
                            break;

                        //----------

                        case SettingValueEnum.PowerSaveMode:
                            this.chkPowerSave.SetValueIndex(int.Parse(res.StrValue1));
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLog.Write(ex);
                }
            }
        }

        /// <summary>
        /// Uses the same item list the Load handler used, so requests match the rows the page
        /// shows.
        /// </summary>
        public string[] GetAllRequestCommand()
        {
            return m_toolModel.GetRequestCommandList(m_toolModel.GetGeneralSettingItemEnumList()) ;
        }

        /// <summary>
        ///  通信コードの応答セットのみ（通信本体は外部で実行）
        /// </summary>
        /// <param name="responseCommandList"></param>
        public void SetAllResponseCommand(string[] responseCommandList)
        {
            // An empty default means nothing is applied if the model returns no values.
            CommandItem[] resCommands = new CommandItem[0];
            try
            {
                // For the newer FH/FHW model, a NotImplementedException from this call is handled
                // by taking the responses that model has already stored.
                resCommands = m_toolModel.GetResponseValueList(responseCommandList);
            }
            catch (NotImplementedException ex1)
            {
                //70FHｖ1.20以降用処理
                if (m_toolModel is ToolModel_T_FHFHW_NEW)
                {
                    ToolModel_T_FHFHW_NEW newModel = (ToolModel_T_FHFHW_NEW)m_toolModel;

                    // Copies the model's stored response list into an array for SetSettingValue.
                    resCommands = newModel.responseCommnads.ToArray();
                }
                else
                {
                    // Logging is wrapped so a failure while logging cannot replace the original
                    // exception, which is then rethrown; other exception types pass up unlogged.
                    try
                    {
                        ErrorLog.Write(ex1);
                    }
                    catch { }

                    throw ex1;
                }
            }

            // Runs before the values are applied and may hide both maintenance rows; its return
            // value is not used.
            ChangeMaintenaceNoticeFHWVisible();

            //共通処理
            SetSettingValue(resCommands);
        }

        /// <summary>
        /// The unit-aware overload is not supported on this page.
        /// </summary>
        public void SetAllResponseCommand(string[] responseCommandList, UnitEnum unit)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Empties the text boxes and clears the combo selections; clearing the communication
        /// format also hides the FHM/FHW row through its change handler. The power-save switch is
        /// left as it is.
        /// </summary>
        public void ClearInputValue()
        {
            this.txtGroup.Text = "";
            this.txtID.Text = "";
            this.txtAlpha.Text = "";
            this.txtAutoPwrOff.Text = "";
            this.cmbJudgeCode.SelectedIndex = -1;
            this.cmbCommFormat.SelectedIndex = -1;
            this.txtMaintenanceTightening.Text = "";
            this.txtMaintenanceNotification.Text = "";
            this.cmbUseFHMAndFHW.SelectedIndex = -1;
        }

        /// <summary>
        /// Walks the same item list as Load. Before each field's check, label is set to that
        /// field's caption, so an ErrorCheckException is rethrown with the failing field's name.
        /// The first two arguments of each GetIntOnErrorCheck call match the tooltip ranges: group
        /// 0 to 255, ID 0 to 999 and auto-off 0 to 99.
        /// </summary>
        public string[] GetAllSettingCommand()
        {
            List<CommandItem> resulyList = new List<CommandItem>();

            string label = "";
            try
            {
                foreach (SettingValueEnum enm in m_toolModel.GetGeneralSettingItemEnumList())
                {
                    switch (enm)
                    {
                        case SettingValueEnum.ALL_GJIA:
                            label = this.lblGroup.Text;
                            // Formatted to three digits, so 7 is sent as "007".
                            int group = this.txtGroup.GetIntOnErrorCheck(255, 0, 3);

                            label = this.lblJudgeCode.Text;
                            if (this.cmbJudgeCode.SelectedIndex == -1)
                            {
                                throw new ErrorCheckException(Resources.Error_002);
                            }
                            label = this.lblID.Text;
                            int id = this.txtID.GetIntOnErrorCheck(999, 0, 3);
                            label = this.lblAlpha.Text;
                            string alp = "";
                            // For a blank code, FH and FHW models send seven zeros and write them
                            // back into the box. Other models pad the blank text to at least seven
                            // characters.
                            if (this.txtAlpha.Text.Trim() == "")
                            {
                                if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FH || m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FHW)
                                {
                                    alp = this.txtAlpha.Text = "0000000";
                                }
                                else
                                {
                                    alp = this.txtAlpha.Text.PadRight(7);
                                }
                            }
                            else
                            {
                                // A non-blank code goes through the text box's own string check
                                // before it is packed.
                                alp = this.txtAlpha.GetStringOnErrorCheck(7, 7, false);
                            }

                            // The format "{0, 7}" right-aligns to width 7, so a shorter value
                            // would be left-padded with spaces while a seven-character value is
                            // unchanged.
                            resulyList.Add(new CommandItem(enm, group.ToString("000"), this.cmbJudgeCode.SelectedIndex.ToString(), id.ToString("000"), string.Format("{0, 7}", alp), "", "", "", "", ""));
                            break;

                        //----------

                        case SettingValueEnum.Group:
                            label = this.lblGroup.Text;
                            int group2 = this.txtGroup.GetIntOnErrorCheck(255, 0, 3);

                            resulyList.Add(new CommandItem(enm, group2.ToString("000"), "", "", "", "", "", "", "", ""));
                            break;
                        case SettingValueEnum.JudgeCode:
                            label = this.lblJudgeCode.Text;
                            if (this.cmbJudgeCode.SelectedIndex == -1)
                            {
                                throw new ErrorCheckException(Resources.Error_002);
                            }
                            resulyList.Add(new CommandItem(enm, this.cmbJudgeCode.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                            break;
                        case SettingValueEnum.ID:
                            label = this.lblID.Text;
                            int id2 = this.txtID.GetIntOnErrorCheck(999, 0, 3);
                            resulyList.Add(new CommandItem(enm, id2.ToString("000"), "", "", "", "", "", "", "", ""));
                            break;
                        case SettingValueEnum.Alphanumeric:
                            label = this.lblAlpha.Text;
                            string alp2 = "";
                            if (this.txtAlpha.Text.Trim() == "")
                            {
                                // Unlike the combined case, only T_FHW gets the zero fill here;
                                // T_FH falls to the padded branch.
                                if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FHW)
                                {
                                    alp2 = this.txtAlpha.Text = "0000000";
                                }
                                else
                                {
                                    alp2 = this.txtAlpha.Text.PadRight(7);
                                }
                            }
                            else
                            {
                                alp2 = this.txtAlpha.GetStringOnErrorCheck(7, 7, false);
                            }
                            resulyList.Add(new CommandItem(enm, string.Format("{0, 7}", alp2), "", "", "", "", "", "", "", ""));
                            break;
                        //----------

                        case SettingValueEnum.CommunicationFormat:
                            label = this.lblCommFormat.Text;
                            if (this.cmbCommFormat.SelectedIndex == -1)
                            {
                                throw new ErrorCheckException(Resources.Error_002);
                            }
                            resulyList.Add(new CommandItem(enm, this.cmbCommFormat.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));

                            // The format also adds a CommunicationSpeed item, sending "0" for
                            // index 0 and "1" for index 1.
                            if (this.cmbCommFormat.SelectedIndex == 0) //M-FH
                            {
                                resulyList.Add(new CommandItem(SettingValueEnum.CommunicationSpeed, "0", "", "", "", "", "", "", "", ""));
                            }
                            else if (this.cmbCommFormat.SelectedIndex == 1) //R-FH
                            {
                                resulyList.Add(new CommandItem(SettingValueEnum.CommunicationSpeed, "1", "", "", "", "", "", "", "", ""));
                            }
                            break;
                        case SettingValueEnum.PowerSaveMode:
                            label = this.lblPowerSave.Text;
                            // -1 means the switch has no state chosen.
                            if (this.chkPowerSave.GetValueIndex() == -1)
                            {
                                throw new ErrorCheckException(Resources.Error_002);
                            }
                            resulyList.Add(new CommandItem(enm, this.chkPowerSave.GetValueIndex().ToString(), "", "", "", "", "", "", "", ""));
                            break;
                        case SettingValueEnum.AutoPowerOFF:
                            label = this.lblAutoPwrOff.Text;
                            // Two-digit format, so 5 is sent as "05".
                            int autoPwrOff = this.txtAutoPwrOff.GetIntOnErrorCheck(99, 0, 0);
                            resulyList.Add(new CommandItem(enm, autoPwrOff.ToString("00"), "", "", "", "", "", "", "", ""));
                            break;
                        case SettingValueEnum.MaintenanceNotification:
                            // The notification is sent only while its label is shown, so rows
                            // hidden after a receive error or a disabled-maintenance reply send
                            // nothing.
                            if (lblMaintenanceNotification.Visible)
                            {
                                label = this.lblMaintenanceNotification.Text;
                                float maintenance = this.txtMaintenanceNotification.GetIntOnErrorCheck(9999900, 0, 0);
                                // Seven-digit format, so 1500 is sent as "0001500".
                                resulyList.Add(new CommandItem(enm, maintenance.ToString("0000000"), "", "", "", "", "", "", "", ""));
                            }
                            break;
                        case SettingValueEnum.BatteryVoltage:
                            // Sent only while the combo is shown, which the communication format
                            // handler decides.
                            if (cmbUseFHMAndFHW.Visible)
                            {
                                label = this.lblFHMAndFHW.Text;
                                if (cmbUseFHMAndFHW.SelectedIndex == -1)
                                {
                                    throw new ErrorCheckException(Resources.Error_002);
                                }
                                resulyList.Add(new CommandItem(enm, cmbUseFHMAndFHW.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                            }
                            break;

                        // The tightening counter is never sent from here; it is reset only through
                        // the button.
                        case SettingValueEnum.MaintenanceTightening:
                            break;
                    }
                }
            }
            catch (ErrorCheckException ex)
            {
                // Only validation errors are relabeled, with the field caption and a line break
                // before the original message; other exceptions pass up unchanged.
                throw new ErrorCheckException(label + " : \r\n" + ex.Message);
            }

            // The model turns the collected items into the command strings the host sends.
            return m_toolModel.GetSettingCommandList(resulyList.ToArray());
        }

        /// <summary>
        /// The model checks the replies for errors first. For the newer FH/FHW model whose
        /// maintenance is disabled, both maintenance rows are then hidden, so later setting
        /// commands skip the notification.
        /// </summary>
        public void CheckAllSettingCommandResponse(string[] resCommandList)
        {
            m_toolModel.CheckErrorResponseCommand(resCommandList);

            if (this.m_toolModel is ToolModel_T_FHFHW_NEW)
            {
                if (((ToolModel_T_FHFHW_NEW)m_toolModel).isMaintenanceEnable == false)
                {
                    //ここのタイミングで見えない系にする
                    this.tpnl009.Visible = false;
                    this.tpnl010.Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns the single unit request, or an empty string when the model returns none or more
        /// than one.
        /// </summary>
        public string GetUnitRequestCommand()
        {
            string[] resultList = m_toolModel.GetRequestCommandList(
                new SettingValueEnum[] { SettingValueEnum.Unit }
                );

            if (resultList.Length == 1)
            {
                return resultList[0];
            }
            else
            {
                return "";
            }
        }

        #endregion

        /// <summary>
        /// For the newer FH/FHW model the parent reads settings once this page is displayed, so the
        /// values load on first show.
        /// </summary>
        private void DpForm_General_T_Shown(object sender, EventArgs e)
        {
            if (m_toolModel is ToolModel_T_FHFHW_NEW)
            {
                this.m_parentForm.ReadSetting();
            }
        }

        private void btn001_Click(object sender, EventArgs e)
        {
        }

        /// <summary> T-FHLSMのとき、JFA/REXあり時の設定可否処理 </summary>
        private void cmbCommFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The FHM/FHW row is shown only for FHLSM or TDFHM models with index 0. Index 1 and a
            // cleared selection (-1) both hide it, and this overrides the visibility the Load
            // handler gave that row.
            if ((this.m_toolModel is ToolModel_T_FHLSM || this.m_toolModel is ToolModel_T_TDFHM) && this.cmbCommFormat.SelectedIndex == 0)
            {
                this.tpnl011.Visible = true;
            }
            else
            {
                this.tpnl011.Visible = false;
            }
        }
    }
}
