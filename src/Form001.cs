/*
 * Main window of a tool setup program. It finds a tool on a serial port, keeps one of four
 * connection states, and lays out one tab panel for each tab the connected tool model lists. The
 * matching child form is docked into pnl001. Command lists are read from or written to the tool on
 * background tasks through Program.m_serialPortUtil, and the results come back to the UI thread
 * through Invoke. m_formStatusEnum, m_toolModel, m_childForm and m_ttpnlList are shared by every
 * handler. Each send is wrapped by ChangeStatus_Communicating before it and ChangeStatus_Connected
 * after it, because the second call restores button state that the first one saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Reflection;

using System.IO;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Management;

using IXDETEC.Enums;
using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.ToolModelClass;
using IXDETEC.Interfaces;
using IXDETEC.CustomControl;
using System.Threading.Tasks;
using System.Threading;

namespace IXDETEC
{
    public partial class Form001 : Form
    {
		/// <summary>
		/// Set in pic003_Click from the model name shown in lbl002, just before Form201 opens, and
		/// passed to that dialog. Being static, it is shared by every Form001 instance.
		/// </summary>
		public static bool m_R_CM_AD_Set = false;			// R-CM AD Board Set When disconnet Command on Send
		/// <summary>
		/// Read back from Form201.m_Adval after the dialog closes. It is handed to Form201 again on
		/// the next open, and DpForm_JudgementID.PanelVisible receives it.
		/// </summary>
		public static bool m_R_CM_AD_Val = false;			// R-CM AD Board Set Return Value

        #region フォーム系 ///////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Only builds the controls. The tab registration, the tool search and the config file
        /// reading all happen later, in Form001_Load.
        /// </summary>
        public Form001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callback type for SendCommand. It receives the raw response array on the UI thread after
        /// the form has already gone back to Connected.
        /// </summary>
        public delegate void SendCommandCallback(string[] responseCommand);

        /// <summary>
        /// The two _communicating values mean a send is in progress and also record which stable
        /// state it started from. ChangeStatus_Communicating and ChangeStatus_Connected move
        /// between the states, and timer001_Tick animates only in the two _communicating ones.
        /// </summary>
        private enum Form001StatusEnum
        {Disconnect = 0,
            Disconnect_communicating = 1,
            Connected = 2,
            Connected_communicating = 3
        }
        #endregion

        #region メンバー変数 /////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Central state checked by every button handler. btn001 and btn002 act only in the states
        /// they test for and ignore the rest.
        /// </summary>
        private Form001StatusEnum m_formStatusEnum = Form001StatusEnum.Disconnect; // Form001の状態
        /// <summary>
        /// Null while disconnected. AutoSearchConnectingTool sets it and ChangeStatus_Disconnect
        /// clears it. The tab and version handlers dereference it, so they must only run while
        /// connected.
        /// </summary>
        private BaseToolModel m_toolModel = null;                               // 接続されているツールの情報
        /// <summary>
        /// Reset to nm by ChangeStatus_Disconnect, replaced by the Form104 choice for some models,
        /// and passed to the tab forms that take a unit.
        /// </summary>
        private UnitEnum m_unit = UnitEnum.nm;                                  // 設定されてい単位
        /// <summary>
        /// The single form currently hosted inside pnl001. ttpnl_Click replaces it, and
        /// ChangeStatus_Disconnect detaches it.
        /// </summary>
        private Form m_childForm = null;										// Docking中の子供のForm
        /// <summary>
        /// Tab panels split into rows that fit fpnl001's width, and only the row at
        /// m_showTbtnListIndex is shown. Form001_Load seeds one panel per row.
        /// ChangeStatus_Connected rebuilds the rows from the tool model.
        /// </summary>
        private List<CenterImagePanel[]> m_ttpnlList = new List<CenterImagePanel[]>();
        /// <summary>
        /// Index into m_ttpnlList. btn004 and btn005 move it by one, and ChangeStatus_Disconnect
        /// sets it back to 0.
        /// </summary>
        private int m_showTbtnListIndex = 0;
        /// <summary>
        /// Comes from the marker file at load time or from the hidden pic001 dialog. It is copied
        /// into the tool model on each connection.
        /// </summary>
        private bool m_isMakerSettingFlg = false;
        /// <summary>
        /// Counts pic001 clicks. It is reset to 0 when the input dialog opens.
        /// </summary>
        private int m_picClickCount = 0;
        /// <summary>
        /// 0 when Config.txt is missing, empty or not an integer. Any value above 0 replaces the
        /// default wait times in btn001_Click and btn002_Click.
        /// </summary>
        private int adjustWaitTime;                                             // Config.txtで指定された待ち時間
        /// <summary>
        /// The six fields below hold a snapshot of btn001 and btn002 taken by
        /// ChangeStatus_Communicating. ChangeStatus_Connected restores them, so a finished send
        /// puts the buttons back as they were.
        /// </summary>
        private bool m_tmpBtn001_enabled;
        private bool m_tmpBtn002_enabled;
        private Color m_tmpBtn001_backColor;
        private Color m_tmpBtn002_backColor;
        private Color m_tmpBtn001_foreColor;
        private Color m_tmpBtn002_foreColor;
        #endregion

        #region イベントハンドラ /////////////////////////////////////////////////////////////////////////////
		private void Form001_Load(object sender, EventArgs e)
		{
			// バージョン情報を取得
			this.Text = this.Text + " " + GetSoftwareVersion();

			// 縦横固定
			this.MaximumSize = this.Size;
			this.MinimumSize = this.Size;

            // タブパネル 背景色を設定
            foreach (Control control in fpnl001.Controls)
            {
                // The hard cast assumes every child of fpnl001 is a CenterImagePanel. Any other
                // control type placed there would throw InvalidCastException here.
                CenterImagePanel tabPanel = (CenterImagePanel)control;
                // At startup each panel sits in a row of its own. ChangeStatus_Disconnect then
                // hides them all, and ChangeStatus_Connected regroups them for the tool.
                m_ttpnlList.Add(new CenterImagePanel[] { tabPanel });
                // Unselected tabs are 2 pixels shorter than the strip. ttpnl_Click gives the
                // selected one the full height, which sets it apart.
                tabPanel.Height = fpnl001.Height - 2;
                // Routes the custom Clicked event to ttpnl_Click, which works out which tab was
                // hit from sender.
                tabPanel.Clicked += new EventHandler(ttpnl_Click);
                tabPanel.IsColorChange = true;
            }

            // Puts the form in Disconnect before the search starts, so ChangeStatus_Communicating
            // takes its Disconnect branch. This also installs a fresh SerialPortUtils instance.
            ChangeStatus_Disconnect();

            // A marker file next to the program turns maker settings on. Without the file, the
            // flag can only be set through pic001_Click.
            this.m_isMakerSettingFlg = File.Exists(Program.FolderPath + "fKey.txt");

            // Starts the search on a background task and returns at once, so the config file below
            // is read while the search runs.
            AutoSearchConnectingTool();

            // ボタン　イベントハンドラ追加
            btn001.Clicked += new EventHandler(btn001_Click);
            btn002.Clicked += new EventHandler(btn002_Click);
            btn003.Clicked += new EventHandler(btn003_Click);

		    //Config.txt参照
		    const string configPath = @"C:\VALRILIX\IXDETEC\Config.txt";
            // Config.txt is optional. With no file, adjustWaitTime stays 0 and the built-in wait
            // times are used.
            if (File.Exists(configPath))
            {
                try
                {
                    //ファイル読込
                    List<string> strCustomTorqueList = new List<string>();
                    // Every line is read, but only the first one is used.
                    using (StreamReader sr = new StreamReader(configPath))
                    {
                        while (sr.Peek() > -1)
                        {
                            strCustomTorqueList.Add(sr.ReadLine());
                        }
                    }

                    //Config.txt 1行目は待ち時間
                    adjustWaitTime = 0;
                    // An empty file leaves adjustWaitTime at 0 and the title unchanged.
                    if (0 < strCustomTorqueList.Count)
                    {
                        // TryParse stores 0 on failure, so a bad first line means default waits
                        // and a message. For example, a first line of "250" gives 250, and " [250]
                        // " is added to the title.
                        if (!int.TryParse(strCustomTorqueList[0], out adjustWaitTime))
                        {
                            MessageBox.Show("config.txt invalid value.");
                            return;
                        }
                        this.Text = this.Text + " " + "[" + adjustWaitTime.ToString() + "] ";
                    }
                }
                catch(Exception ex)
                {
                    // A read error is only reported. adjustWaitTime keeps the 0 assigned above.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Stops any serial work before the window closes.
        /// </summary>
        private void Form001_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 通信を強制的に切断する
            Program.m_serialPortUtil.Cancel();

            // スレッドが実行中の場合は終了を待つ
            while (Program.m_serialPortUtil.IsThreadRunningFlg)
            {
                // While the UI thread waits, it pumps messages every 100 ms. A worker blocked in
                // Invoke needs the UI thread to run its delegate, and without the pumping this
                // loop would never end.
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        private void COMSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The half-transparent overlay covers this window while the modal dialog is open. The
            // using block closes it when the dialog returns.
            using (Form sForm = ShowSmogForm(this))
            {
                Form101 form = new Form101();
                form.ShowDialog(this);
            }
        }

        private void languageSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Form sForm = ShowSmogForm(this))
            {
                Form102 form = new Form102();
                // On OK the whole application restarts, so every form is built again through
                // InitializeComponent.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    Application.Restart();
                }
            }
        }

        private void ttpnl_Click(object sender, EventArgs e)
        {
            // sender is always a tab panel, because only tab panels and stsLbl001 are wired to
            // this handler.
            CenterImagePanel selectedPanel = (CenterImagePanel)sender;

            // The selected tab is recognised by its background colour. The colour itself is the
            // selection state, and clicking the current tab again does nothing.
            if (selectedPanel.BackColor == Program.ControlSelectedBackColor)
            {
                return;
            }

            // トルク調整画面での機能を確認する
            if (m_childForm is Form_TorqueAdjustment)
            {
                DialogResult result = FlatMessageBox.Show(this, IXDETEC.Properties.Resources.Message_001, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                if (result != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

            // Tabs are matched by Name across every row, including the hidden ones, so tabs in
            // other rows also go back to unselected.
            foreach (CenterImagePanel[] panels in this.m_ttpnlList)
            {
                foreach (CenterImagePanel panel in panels)
                {
                    if (selectedPanel.Name.Equals(panel.Name))
                    {
                        panel.BackColor = Program.ControlSelectedBackColor;
                        panel.ForeColor = Program.ControlSelectedForeColor;
                        // 高さを本体タブ高に合わせる
                        panel.Height = fpnl001.Height;
                        panel.IsColorChange = false;
                    }
                    else
                    {
                        panel.BackColor = Program.ControlNotSelectBackColor;
                        panel.ForeColor = Program.ControlNotSelectForeColor;
                        // 高さをボタン足に合わせる
                        panel.Height = fpnl001.Height - 2;
                        panel.IsColorChange = true;
                    }
                }
            }
            // Repaints the tab strip before the new child form is built, so the highlight shows
            // even if construction takes a while.
            this.Update();

            // Detaches the previous tab's form before a new one is created for the clicked tab.
            pnl001.Controls.Remove(m_childForm);
            m_childForm = null;

            // The general tab picks the R or the T form depending on which GeneralSettings value
            // the tool lists. If it lists neither, m_childForm stays null and nothing is docked.
            if (selectedPanel == ttpnl001)
            {
                // m_toolModel must not be null here. Tab panels are only visible while connected.
                if (Array.IndexOf(this.m_toolModel.GetTabLabelEnumList(), TabPanelEnum.GeneralSettings_R) >= 0)
                {
                    this.m_childForm = new DpForm_General_R(this, this.m_toolModel, this.m_unit);
                }
                else if (Array.IndexOf(this.m_toolModel.GetTabLabelEnumList(), TabPanelEnum.GeneralSettings_T) >= 0)
                {
                    this.m_childForm = new DpForm_General_T(this, this.m_toolModel);
                }

            }
            else if (selectedPanel == ttpnl002)
            {
                this.m_childForm = new DpForm_DoubleTI(this, this.m_toolModel, this.m_unit);
            }
            else if (selectedPanel == ttpnl003)
            {
                this.m_childForm = new Form_TorqueAdjustment(this, this.m_toolModel, this.m_unit);
            }
            else if (selectedPanel == ttpnl004)
            {
                this.m_childForm = new DpForm_Channel(this, this.m_toolModel);
            }
            else if (selectedPanel == ttpnl005)
            {
                this.m_childForm = new DpForm_Communication(this.m_toolModel);
            }
            else if (selectedPanel == ttpnl006)
            {
                this.m_childForm = new DpForm_JudgementID(this, this.m_toolModel);
            }
            else if (selectedPanel == ttpnl007)
            {
                // The maker settings form also gets the serial port helper itself, not just the
                // tool model.
                this.m_childForm = new Form_MakerSetting(this, Program.m_serialPortUtil, this.m_toolModel);
            }
            else if (selectedPanel == ttpnl008)
            {
                this.m_childForm = new Form_Network(this, this.m_toolModel);
            }
            else if (selectedPanel == ttpnl009)
            {
                this.m_childForm = new Form_TPCCommunication(this, this.m_toolModel);
            }
            else if(selectedPanel == ttpnl010)
            {
                this.m_childForm = new DpForm_PsetID(this,this.m_toolModel);
            }
            else
            {
                // Any sender not matched above ends up here and throws.
                throw new Exception("Clicked unkown tabPanel : " + selectedPanel.Name);
            }

            // Null only in the case where ttpnl001 matched neither general variant.
            if (this.m_childForm != null)
            {
                // A form must have TopLevel off before it can be added to pnl001's Controls as a
                // child.
                this.m_childForm.TopLevel = false;
                pnl001.Controls.Add(m_childForm);
                // Only forms that implement DependencyFormInterface provide read and write command
                // lists. For the others both transfer buttons are disabled. For dependency forms
                // both are enabled and btn002 is drawn in the selected colours.
                if (!(m_childForm is DependencyFormInterface))
                {
                    btn001.Enabled = false;
                    btn002.Enabled = false;
                    btn003.Enabled = true;
                    btn001.Image = Properties.Resources.PKYK_05_W;
                    btn002.Image = Properties.Resources.PKYK_06_W;
                    ChangeButtonColor(btn001, false);
                    ChangeButtonColor(btn002, false);
                }
                else
                {
                    btn001.Enabled = true;
                    btn002.Enabled = true;
                    btn003.Enabled = true;
                    btn001.Image = Properties.Resources.PKYK_05_W;
                    btn002.Image = Properties.Resources.PKYK_06_B;
                    ChangeButtonColor(btn001, false);
                    ChangeButtonColor(btn002, true);
                }
                // Shown (where a tab reads its settings) follows the button setup above, as on
                // Windows, which raises it later; Mono raises it inside Show().
                m_childForm.Show();
                // Puts the child form above pic001, which shares pnl001 with it.
                m_childForm.BringToFront();
            }
        }

        /// <summary>
        /// In Disconnect, tries the tool search again. In Connected, writes every setting of the
        /// current tab to the tool. In either _communicating state it does nothing.
        /// </summary>
        private void btn001_Click(object sender, EventArgs e)
        {
			bool isTPC;

			// 各種パラメータ調整


            if (m_formStatusEnum == Form001StatusEnum.Disconnect)
            {
                AutoSearchConnectingTool();
            }
            else if (m_formStatusEnum == Form001StatusEnum.Connected)
            {
  
					// 現在のタブの設定を全て反映する
					if (!(m_childForm is DependencyFormInterface))
                   {
                      return;
                  }

                string[] settingCommandList;
                try
                {
                    // The tab builds its write commands and can throw ErrorCheckException for
                    // invalid input. That message is shown and nothing is sent.
                    settingCommandList = ((DependencyFormInterface)m_childForm).GetAllSettingCommand();
                }
                catch (ErrorCheckException ex)
                {
                    FlatMessageBox.Show(this, ex.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                catch (Exception ex)
                {
                    // Showing and logging are wrapped so that a failure while reporting cannot
                    // escape the click handler.
                    try
                    {
                        FlatMessageBox.Show(this, IXDETEC.Properties.Resources.Error_999, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        ErrorLog.Write(ex);
                    }
                    catch
                    {
                    }
                    return;
                }

                // Defaults for non-TPC tools. TPC tools wait longer. With adjustWaitTime at 0, the
                // send wait is 100 for TPC and 300 otherwise. With 250 it is 250 for both.
                int readTimeout = 2000;
                int readWaitTime = 500;
                int sendWaitTime = 0;

				isTPC = (m_toolModel is ToolModel_TPC2) || (m_toolModel is ToolModel_TPC);
				if (isTPC)
                {
                    readTimeout = 10000;
                    readWaitTime = 10000;
                    sendWaitTime = (adjustWaitTime > 0) ? adjustWaitTime : 100;
                }
                else
                {
                    sendWaitTime = (adjustWaitTime > 0) ? adjustWaitTime : 300;
                }

                // Called before the task starts so the button snapshot is taken and input is
                // blocked. A second click cannot start another send while this one runs.
                ChangeStatus_Communicating();
                // Serial I/O runs off the UI thread. Controls are then touched only inside Invoke,
                // back on the UI thread.
                Task.Factory.StartNew(() =>
                {
                    //コマンドを送信
						string[] resCommandList =Program.m_serialPortUtil.SendCommand(settingCommandList, readTimeout, readWaitTime, sendWaitTime);

                    //コマンドの送受信結果を表示して終了
                    this.Invoke(new Action(() =>
                    {

                        try
                        {

                            // There must be exactly one response for each command sent. Any other
                            // count is treated as a response error.
                            if (settingCommandList.Length != resCommandList.Length)
                            {
                                throw new ErrorCheckException(Properties.Resources.Error_001);
                            }
	                        try
	                        {
		                        ((DependencyFormInterface) m_childForm).CheckAllSettingCommandResponse(resCommandList);

		                        // Extra step only for a T_FHW tool showing DpForm_General_T. The
		                        // cast assumes a T_FHW model is a ToolModel_T_FHFHW_NEW, and its
		                        // isReceiveError flag shows the maintenance notice.
		                        if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FHW)
		                        {
			                        if (m_childForm.GetType() == typeof (DpForm_General_T))
			                        {
				                        ToolModel_T_FHFHW_NEW model = (ToolModel_T_FHFHW_NEW) m_toolModel;
				                        if (model.isReceiveError == true)
				                        {
					                        var generalForm = (DpForm_General_T) m_childForm;
					                        generalForm.ChangeMaintenaceNoticeFHWVisible();
				                        }
			                        }
									
		                        }
	                        }
	                        catch (Exception exception_error)
	                        {
		                        // Any failure in the response check is logged and rethrown as
		                        // ErrorCheckException, so the outer handler shows Error_001.
		                        ErrorLog.Write(exception_error);
		                        throw new ErrorCheckException(Properties.Resources.Error_001);
	                        }

                        }
                        catch (ErrorCheckException exception)
                        {
                            // 応答エラー

                            ErrorLog.Write(exception);
                            // Error_001 is shown whatever text the exception carried.
                            FlatMessageBox.Show(this, Properties.Resources.Error_001, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        catch (Exception exception)
                        {
                            FlatMessageBox.Show(this, Properties.Resources.Error_999, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        
                            try
                            { ErrorLog.Write(exception); }
                            catch { }
                            return;
                        }
                        finally
                        {
                            // Runs on every path, including the returns in the catch blocks above,
                            // so buttons, tabs and the child form are always enabled again.
                            ChangeStatus_Connected(m_toolModel);
                        }

                        // ボタンの色を変える
                        btn001.Image = Properties.Resources.PKYK_05_W;
                        btn002.Image = Properties.Resources.PKYK_06_B;
                        ChangeButtonColor(btn001, false);
                        ChangeButtonColor(btn002, true);
                    }));
                });
            }
        }

        /// <summary>
        /// In a disconnected state, stops a running search. In Connected, reads the current tab's
        /// settings from the tool. In Connected_communicating it does nothing.
        /// </summary>
        private void btn002_Click(object sender, EventArgs e)
        {
            if ((m_formStatusEnum == Form001StatusEnum.Disconnect) || (m_formStatusEnum == Form001StatusEnum.Disconnect_communicating))
            {
                // Shows the cancelling text first. The wait loop below blocks this handler until
                // the search thread has stopped.
                this.stsLbl001.Text = Properties.Resources.Form001_stsLbl001_004;
                // 強制的に切断する
                Program.m_serialPortUtil.Cancel();

                // スレッドが実行中の場合は終了を待つ
                while (Program.m_serialPortUtil.IsThreadRunningFlg)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }

                // Returning to Disconnect also replaces Program.m_serialPortUtil with a new
                // instance.
                ChangeStatus_Disconnect();
            }
            else if (m_formStatusEnum == Form001StatusEnum.Connected)
                {
                    // 現在のタブの設定を読み込む
                    if (!(m_childForm is DependencyFormInterface))
                    {
                        return;
                    }
                    bool isLongWaitModel;

				string[] requestCommandList;
                    try
                    {
                        requestCommandList = ((DependencyFormInterface)m_childForm).GetAllRequestCommand();
                    }
                    catch (ErrorCheckException ex)
                    {
                        FlatMessageBox.Show(this, ex.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    catch (Exception ex)
                    {
                        FlatMessageBox.Show(this, Properties.Resources.Error_999, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        ErrorLog.Write(ex);
                        return;
                    }

                    int readTimeout = 2000;
                    int readWaitTime = 500;
					// TPC tools and Ethernet tools get longer waits. With adjustWaitTime at 0 such
					// a tool uses 5000 and 10000. With 3000 it uses 5000 and 3000. Other tools
					// always use 2000 and 500.
					isLongWaitModel = (m_toolModel is ToolModel_TPC2) || (m_toolModel is ToolModel_TPC) || m_toolModel.ToolModel.IsEthernet;
					if (isLongWaitModel)
                    {
                        readTimeout = 5000;
                        readWaitTime = (adjustWaitTime > 0) ? adjustWaitTime : 10000;
                    }
				
                    // Blocks input and saves the button state before the tab's fields are cleared
                    // and the request goes out.
                    ChangeStatus_Communicating();

                    ((DependencyFormInterface)m_childForm).ClearInputValue();

                    Task.Factory.StartNew(() =>
                    {
                        // Requests are sent with a send wait of 0, unlike writes, which pause
                        // between commands.
                        string[] resCommandList = Program.m_serialPortUtil.SendCommand(requestCommandList, readTimeout, readWaitTime, 0);

                        this.Invoke(new Action(() =>
                        {
                            try
                            {
                                // The same response check as the write path. Any failure becomes
                                // ErrorCheckException with Error_001.
                                try
                                {
                                    ((DependencyFormInterface)m_childForm).CheckAllSettingCommandResponse(resCommandList);
                                }
                                catch (Exception ex)
                                {
                                    ErrorLog.Write(ex);
                                    throw new ErrorCheckException(Properties.Resources.Error_001);
                                }

								

                                // Fewer responses than requests is rejected. More responses than
                                // requests is let through to SetAllResponseCommand.
                                if (resCommandList.Length < requestCommandList.Length)
                                {
                                    throw new ErrorCheckException(Properties.Resources.Error_001);
                                }
								((DependencyFormInterface)m_childForm).SetAllResponseCommand(resCommandList);
								

                            }
                            catch (ErrorCheckException ex)
                            {
                                FlatMessageBox.Show(this, ex.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                return;
                            }
                            catch (Exception ex)
                            {
                                FlatMessageBox.Show(this, Properties.Resources.Error_999, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                try
                                { ErrorLog.Write(ex); }
                                catch { }
                                return;
                            }
                            finally
                            {
                                // Always runs, so the form leaves Connected_communicating even
                                // when the read fails.
                                ChangeStatus_Connected(m_toolModel);
                            }

                            // ボタンの色を変える
                            btn001.Image = Properties.Resources.PKYK_05_B;
                            btn002.Image = Properties.Resources.PKYK_06_W;
                            ChangeButtonColor(btn001, true);
                            ChangeButtonColor(btn002, false);
                        }));
                    });
                }
        }

        /// <summary>
        /// Disconnects at once, with no serial traffic. On the torque adjustment screen it asks for
        /// confirmation first.
        /// </summary>
        private void btn003_Click(object sender, EventArgs e)
        {
            // トルク調整画面での機能を確認する
            if (m_childForm is Form_TorqueAdjustment)
            {
                DialogResult result = FlatMessageBox.Show(this, IXDETEC.Properties.Resources.Message_001, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                if (result != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

            ChangeStatus_Disconnect();
        }

        private void pic003_Click(object sender, EventArgs e)
        {
            // バージョン情報
            // 他の処理を制限する
            Task.Factory.StartNew(() =>
            {
                // Invoke is needed because ChangeStatus_Communicating changes controls.
                this.Invoke(new Action(() =>
                {
                    ChangeStatus_Communicating();
                }));

                List<SettingValueEnum> valEnumList = new List<SettingValueEnum>();

					// These models report their identifier through Alphanumeric. Every other model
					// uses Serial.
					if ((m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FD_NEW) || (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FDD_NEW) || (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FHW) || (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FH) || (m_toolModel.ToolModel.TmEnum == ToolModelEnum.TPC) || (m_toolModel.ToolModel.TmEnum == ToolModelEnum.TPC2))
				{
                    valEnumList.Add(SettingValueEnum.Alphanumeric);
                }
                else
                {
                    valEnumList.Add(SettingValueEnum.Serial);

                }
                
                string serial = "";
                
                try
                {
                    string[] requestList = m_toolModel.GetRequestCommandList(valEnumList.ToArray());
                    string[] resList = Program.m_serialPortUtil.SendCommand(requestList, 2000, 500, 0);
                    CommandItem[] cItems = m_toolModel.GetResponseValueList(resList);

                    // Only the first response item is used. Any exception in the exchange leaves
                    // serial as "".
                    serial = cItems[0].StrValue1;  
                   
                }
                catch
                {

                }

                string softVersion = "";

                try
                {
                    string[] requestList = m_toolModel.GetRequestCommandList(new SettingValueEnum[] { SettingValueEnum.SoftVersion});
                    string[] resList = Program.m_serialPortUtil.SendCommand(requestList, 2000, 500, 0);
                    CommandItem[] cItems = m_toolModel.GetResponseValueList(resList);
                    
                    // A dot is inserted after the first character, so a reply of "123" becomes
                    // "1.23".
                    softVersion = cItems[0].StrValue1.Insert(1, ".");
                    
                }
                catch
                {

                }

                string dateTime = null;
                try
                {
                    // Only R_FD and R_FH are asked for date and time. For all other models
                    // dateTime stays null.
                    if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.R_FD || m_toolModel.ToolModel.TmEnum == ToolModelEnum.R_FH)
                    {

                        string[] requestList = m_toolModel.GetRequestCommandList(new SettingValueEnum[] { SettingValueEnum.DateTime });
                        string[] resList = Program.m_serialPortUtil.SendCommand(requestList, 2000, 500, 0);
                        CommandItem[] cItems = m_toolModel.GetResponseValueList(resList);

                        //yyMMdd hhmmssで応答される
                        string date = cItems[0].StrValue1.Trim() + " " + cItems[0].StrValue2.Trim();
                        // "YYMMDD hhmmss" is 13 characters and becomes "20YY/MM/DD hh:mm:ss"
                        // through the four inserts, each index counted after the previous insert.
                        // Anything shorter leaves dateTime null.
                        if (date.Length >= 13)
                        {
                            dateTime = "20" + date.Insert(2, "/").Insert(5, "/").Insert(11, ":").Insert(14, ":"); 
                        }
                    }
                }
                catch
                {

                }
                this.Invoke(new Action(() => 
                {
                    // Returns to Connected before the dialog opens, so the main window is usable
                    // again once Form201 closes.
                    ChangeStatus_Connected(m_toolModel);
										
					// The flag depends on an exact match with the display name set in
					// ChangeStatus_Connected.
					if (lbl002.Text == "R-CM(M-FD)")
					{
						m_R_CM_AD_Set = true;
					}
					else
					{
						m_R_CM_AD_Set = false;
					}
					

                    using (Form sForm = ShowSmogForm(this))
                    {

                        Form201 form = new Form201(m_toolModel.ToolModel, serial, softVersion, dateTime,m_R_CM_AD_Set,m_R_CM_AD_Val);
						
                        form.ShowDialog(this);
						// R-CM AD Board
						m_R_CM_AD_Val = form.m_Adval;
						if (this.m_childForm != null)
						{
							// The child form is recognised by its Name string. Its panel is
							// switched only while the same model name is shown.
							if (m_childForm.Name.ToString() == "DpForm_JudgementID")
							{
								if (this.lbl002.Text == "R-CM(M-FD)")
								{
									var judgementForm = (DpForm_JudgementID)this.m_childForm;
									judgementForm.PanelVisible(m_R_CM_AD_Val);
								}
							}
						}
                    }
                }));
            });
        }

        /// <summary>
        /// FlowLayoutPanelのタブ切替ボタンをクリックした場合の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabSendbtn_Click(object sender, EventArgs e)
        {
            // btn004 moves one row back and btn005 one row forward. At either end the click
            // returns without changing anything. For example, with 3 rows, index 2 and btn005, the
            // check 2 <= 2 returns.
            FlatButton selectedButton = (FlatButton)sender;
            int indexPlusValue;

            if (selectedButton == btn004)
            {
                indexPlusValue = m_showTbtnListIndex - 1;
                if (m_showTbtnListIndex <= 0)
                {
                    return;
                }
            }
            else if (selectedButton == btn005)
            {
                indexPlusValue = m_showTbtnListIndex + 1;
                if ((m_ttpnlList.Count - 1) <= m_showTbtnListIndex)
                {
                    return;
                }
            }
            else
            {
                throw new ArgumentException("Unknown tsBtn : " + selectedButton.Name);
            }

            // The old row is hidden and disabled before the index moves.
            foreach (CenterImagePanel panel in this.m_ttpnlList[m_showTbtnListIndex])
            {
                panel.Visible = false;
                panel.Enabled = false;
            }

            m_showTbtnListIndex = indexPlusValue;
            int index = 0;
            foreach (CenterImagePanel panel in this.m_ttpnlList[m_showTbtnListIndex])
            {
                panel.Visible = true;
                panel.Enabled = true;
                // Moves this row's panels to the front of fpnl001's child order, in row order, so
                // the flow layout draws them from the left.
                this.fpnl001.Controls.SetChildIndex(panel, index);
                index++;
            }

            btn004.Enabled = true;
            btn005.Enabled = true;

            // The arrow at the end that was reached is disabled again. The two checks are
            // exclusive, so with exactly one row only btn004 would be disabled here.
            if (m_showTbtnListIndex <= 0)
            {
                btn004.Enabled = false;
            }
            else if ((m_ttpnlList.Count - 1) <= m_showTbtnListIndex)
            {
                btn005.Enabled = false;
            }
        }
        #endregion

        #region メソッド /////////////////////////////////////////////////////////////////////////////////////
        private void AutoSearchConnectingTool()
        {
            // From Disconnect this saves disabled DimGray button values, which
            // ChangeStatus_Connected later restores.
            ChangeStatus_Communicating();

            Task.Factory.StartNew(() =>
            {
                // The search calls back with the COM item (null if no port was found) and the
                // detected model item.
                Program.m_serialPortUtil.AutoSearchConnectingTool((comItem, toolModelItem) =>
                {
                    // Posted and waited for, not Invoke: Mono raises Load while the window is still
                    // being created, and until that ends Invoke runs the delegate on this thread.
                    this.EndInvoke(this.BeginInvoke(new Action(() =>
                    {
                        if (comItem != null)
                        {
                            // 見つかった場合はCOM番号を保存する
                            Properties.Settings.Default.COMNumber = comItem.num;
                            Properties.Settings.Default.Save();
                        }

                        // NONE means no tool answered, so the form goes back to Disconnect.
                        if (toolModelItem.TmEnum == ToolModelEnum.NONE)
                        {
                            ChangeStatus_Disconnect();
                        }
                        else
                        {
                            // For an old T tool the exact type cannot be detected, so the user
                            // picks one of three types in Form103.
                            if (toolModelItem.TmEnum == ToolModelEnum.T_UNKNOWN_OLD)
                            {
                                //旧T型の形式を選ばせる
                                using (Form sForm = ShowSmogForm(this))
                                {
                                    ToolModelItem[] toolModelItems = new ToolModelItem[]
                                    {
                                        new ToolModelItem()
                                        {
                                            TmEnum = ToolModelEnum.T_FDD_OLD
                                        },
                                        new ToolModelItem()
                                        {
                                            TmEnum = ToolModelEnum.T_FD_OLD
                                        },
                                        new ToolModelItem()
                                        {
                                            TmEnum = ToolModelEnum.T_FHD_FHDS
                                        }
                                    };

                                    Form103 selectForm = new Form103(toolModelItems);
                                    selectForm.ShowDialog(this);
                                    toolModelItem = selectForm.SelectedEnum;
                                }
                            }
                            // 形式取得
                            this.m_toolModel = BaseToolModel.ToolModelClassFactory(toolModelItem);
                            // 単位を選ばせる
                            if ((toolModelItem.TmEnum == ToolModelEnum.R_FHD256) ||
                                (toolModelItem.TmEnum == ToolModelEnum.T_FD_OLD) || (toolModelItem.TmEnum == ToolModelEnum.T_FDD_OLD)
                                || (toolModelItem.TmEnum == ToolModelEnum.T_FHD_FHDS))
                            {
                                using (Form sForm = ShowSmogForm(this))
                                {
                                    UnitEnum[] unitEnums =
                                    {
                                        UnitEnum.nm,
                                        UnitEnum.kgfcm,
                                        UnitEnum.kgfm,
                                        UnitEnum.lbfin,
                                        UnitEnum.lbfft,
                                    };
                                    Form104 selectForm = new Form104(unitEnums);
                                    selectForm.ShowDialog(this);
                                    this.m_unit = selectForm.SelectedEnum;
                                }
                            }
                            // The maker flag is copied into each newly built model, so a flag set
                            // later only affects the next connection.
                            this.m_toolModel.IsMakerSetting = m_isMakerSettingFlg;

                            // No tab is selected yet, so btn001 and btn002 are then disabled and
                            // drawn unselected even though Connected restored the snapshot.
                            ChangeStatus_Connected(this.m_toolModel);

                            btn001.Enabled = false;
                            btn002.Enabled = false;

                            ChangeButtonColor(btn001, false);
                            ChangeButtonColor(btn002, false);
                        }
                    })));
                });
            });
        }

        /// <summary>
        /// フォームを最大化し、全コントロールの位置・サイズ・フォントを拡大率に合わせる
        /// </summary>
        /// <param name="form"></param>
        public static void FormMaximized(Form form)
        {
            // Font name used for every rescaled control.
            const string fontName = "Meiryo UI";

            // Maximizes the form, then scales the position, size and font of every descendant
            // control by how much the form grew.
            form.SuspendLayout();

            int beforeHeight = form.Height;
            int beforeWidth = form.Width;
            form.WindowState = FormWindowState.Maximized;
            int afterHeight = form.Height;
            int afterWidth = form.Width;

            // For example, 800x600 growing to 1600x900 gives widthRate 2.0 and heightRate 1.5. A
            // control with Left 10 and Width 100 becomes 20 and 200.
            double heightRate = (double)afterHeight / beforeHeight;
            double widthRate = (double)afterWidth / beforeWidth;

            // 子孫コントロールを全て取得する
            Converter<Control, List<Control>> getAllControls = null;
            // Declared null first so the lambda can call itself for nested controls. Children are
            // listed depth first.
            getAllControls = (top) =>
            {
                List<Control> controlList = new List<Control>();
                foreach (Control child in top.Controls)
                {
                    controlList.Add(child);
                    controlList.AddRange(getAllControls(child));
                }
                return controlList;
            };

            // The full list is built before anything changes. Each control is scaled once, using
            // its own parent-relative coordinates.
            foreach (Control control in getAllControls(form))
            {
                control.SuspendLayout();
                control.Left = (int)(control.Left * widthRate);
                control.Top = (int)(control.Top * heightRate);
                control.Width = (int)(control.Width * widthRate);
                control.Height = (int)(control.Height * heightRate);
                // Only the height ratio scales fonts, and the result is cut to a whole number. 9
                // pt at 1.5 gives 12.15, which becomes 12. A result of 0 makes the Font
                // constructor throw, and the control keeps its old font.
                float fontSize = (int)(control.Font.Size * heightRate * 0.9);
                try
                {
                    control.Font = new Font(fontName, fontSize, control.Font.Style);
                }
                catch
                {
                }
                control.ResumeLayout();
            }

            form.ResumeLayout();
        }

        public static System.Windows.Forms.Form ShowSmogForm(Form parentForm)
        {
            // A half-transparent, borderless window laid over parentForm, used as a backdrop for
            // modal dialogs. The caller owns it and disposes of it with using.
            Form sForm = new Form();
            sForm.Text = "";
            sForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            sForm.BackColor = System.Drawing.Color.WhiteSmoke;
            sForm.ShowInTaskbar = false;
            sForm.Opacity = 0.5;
            sForm.Show(parentForm);
            // Size and location are copied from the parent, so the overlay covers exactly the
            // parent's bounds.
            sForm.TopLevel = true;
            sForm.Size = parentForm.Size;
            sForm.Location = parentForm.Location;
            return sForm;
        }

        public static string GetSoftwareVersion()
        {
            // Returns text such as " -Version x.y.z.w-", taken from the executing assembly's
            // version. The leading space adds to the one Form001_Load puts before it.
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = asm.GetName();
            return " " + "-Version " + assemblyName.Version.ToString() + "-";
        }

        /// <summary>
        /// Lets other forms start a settings read through btn002.
        /// </summary>
        public void ReadSetting()
        {
            btn002.PerformClick();
        }

        /// <summary>
        /// Applies the selected or unselected palette, including the hover colour, and repaints at
        /// once. ChangeStatus_Connected later chooses btn001's and btn002's images by comparing
        /// BackColor with the selected colour.
        /// </summary>
        private void ChangeButtonColor(CenterImagePanel button, bool isSelected)
        {
            if (isSelected)
            {
                button.BackColor = Program.ControlSelectedBackColor;
                button.ForeColor = Program.ControlSelectedForeColor;
                button.mouseOverColor = Program.ControlSelectedOverColor;
            }
            else
            {
                button.BackColor = Program.ControlNotSelectBackColor;
                button.ForeColor = Program.ControlNotSelectForeColor;
                button.mouseOverColor = Program.ControlNotSelectOverColor;
            }
            button.Refresh();
        }

        /// <summary>
        /// 切断状態に変更する
        /// </summary>
        private void ChangeStatus_Disconnect()
        {
            // Resets the whole window to the not-connected layout and drops the tool, the child
            // form and the serial helper instance.
            m_formStatusEnum = Form001StatusEnum.Disconnect;
            menuStrip001.Enabled = true;
            stsLbl001.Text = Properties.Resources.Form001_stsLbl001_001;
            stsLbl001.BackColor = System.Drawing.Color.Red;
            stsLbl001.ForeColor = System.Drawing.Color.White;
            // btn003 is hidden here, so the status label is stretched to btn003's right edge.
            // ChangeStatus_Connected shortens it again to stop 8 pixels before btn003.
            stsLbl001.Width = this.btn003.Left - stsLbl001.Left + this.btn003.Width;
            stsLbl001.Image = Properties.Resources.ic001;
            lbl002.Text = "?";
            btn001.Text = Properties.Resources.Form001_btn001_disconnect;
            btn001.Enabled = true;
            btn001.Image = Properties.Resources.PKYK_03_B;
            btn002.Text = Properties.Resources.Form001_btn002_disconnect;
            btn002.Enabled = false;
            btn002.Image = Properties.Resources.PKYK_02_W;
            btn003.Visible = false;
            btn003.Enabled = false;
            btn004.Visible = false;
            btn005.Visible = false;
            ChangeButtonColor(btn001, true);
            ChangeButtonColor(btn002, false);

            tpnl001.Visible = true;
            // The bar sits just above the tab strip while disconnected and just below it while
            // connected.
            bar001.Top = fpnl001.Location.Y - 4;
            pic003.Visible = false;

            // Every tab is hidden and reset to unselected. The rows themselves are not rebuilt
            // until the next connection.
            foreach (CenterImagePanel[] panels in m_ttpnlList)
            {
                foreach (CenterImagePanel panel in panels)
                {
                    panel.Visible = false;
                    panel.BackColor = Program.ControlNotSelectBackColor;
                    panel.ForeColor = Program.ControlNotSelectForeColor;
                    panel.Height = fpnl001.Height - 2;
                    panel.IsColorChange = true;
                }
            }

            m_showTbtnListIndex = 0;

            if (m_childForm != null)
            {
                pnl001.Controls.Remove(m_childForm);
                m_childForm = null;
            }
            // With the model cleared, pic001 clicks are counted again.
            m_toolModel = null;

            // serial port initialize add
            Program.m_serialPortUtil = new Classes.SerialPortUtils();

            // 単位をnmに
            m_unit = UnitEnum.nm;

            // Refresh repaints straight away instead of waiting for the next paint message.
            this.Refresh();
        }

        /// <summary>
        /// 通信中状態に変更する
        /// </summary>
        public void ChangeStatus_Communicating()
        {
            // 現在の状態を保存（強制的に通信状態（灰色）にする前に）
            if (m_formStatusEnum == Form001StatusEnum.Connected)
            {
                m_tmpBtn001_enabled = btn001.Enabled;
                m_tmpBtn001_backColor = btn001.BackColor;
                m_tmpBtn001_foreColor = btn001.ForeColor;

                m_tmpBtn002_enabled = btn002.Enabled;
                m_tmpBtn002_backColor = btn002.BackColor;
                m_tmpBtn002_foreColor = btn002.ForeColor;
            }
            else if (m_formStatusEnum == Form001StatusEnum.Disconnect)
            {
                m_tmpBtn001_enabled = false;
                m_tmpBtn001_backColor = Color.DimGray;
                m_tmpBtn001_foreColor = Color.White;

                m_tmpBtn002_enabled = false;
                m_tmpBtn002_backColor = Color.DimGray;
                m_tmpBtn002_foreColor = Color.White;
            }

            if (m_formStatusEnum == Form001StatusEnum.Connected)
            {
                btn001.Enabled = false;
                btn002.Enabled = false;
                btn003.Enabled = false;
                btn001.Image = Properties.Resources.PKYK_05_W;
                btn002.Image = Properties.Resources.PKYK_06_W;
                btn003.Image = Properties.Resources.PKYK_04_W;
                // 子フォームの入力を無効化
                if (m_childForm != null)
                {
                    // Blocks edits in the hosted form while the send runs. ChangeStatus_Connected
                    // enables it again.
                    m_childForm.Enabled = false;
                }
                foreach (CenterImagePanel[] panels in m_ttpnlList)
                {
                    foreach (CenterImagePanel panel in panels)
                    {
                        panel.Enabled = false;
                    }
                }
                m_formStatusEnum = Form001StatusEnum.Connected_communicating;
            }
            else if (m_formStatusEnum == Form001StatusEnum.Disconnect)
            {
                btn001.Enabled = false;
                btn002.Enabled = true;
                btn001.Image = Properties.Resources.PKYK_03_W;
                btn002.Image = Properties.Resources.PKYK_02_B;
                ChangeButtonColor(btn001, false);
                ChangeButtonColor(btn002, true);
                m_formStatusEnum = Form001StatusEnum.Disconnect_communicating;
            }
            // The menu is disabled so COM and language settings cannot change during serial
            // traffic.
            menuStrip001.Enabled = false;
            stsLbl001.Text = Properties.Resources.Form001_stsLbl001_002;
            stsLbl001.BackColor = Color.LightGray;
            stsLbl001.ForeColor = System.Drawing.SystemColors.ControlText;
            stsLbl001.Image = Properties.Resources.gif_communicating_01;
            // The image Tag holds the animation frame number that timer001_Tick reads. It must be
            // an int, or the tick's cast throws.
            stsLbl001.Image.Tag = 1;
            this.Refresh();
        }

        /// <summary>
        /// 接続状態に変更する
        /// </summary>
        /// <param name="connectedTool"></param>
        public void ChangeStatus_Connected(BaseToolModel connectedTool)
        {
            // Restores the buttons saved by ChangeStatus_Communicating. If Communicating was never
            // called first, the fields keep their default values.
            m_formStatusEnum = Form001StatusEnum.Connected;
            menuStrip001.Enabled = true;
            stsLbl001.Text = Properties.Resources.Form001_stsLbl001_003;
            stsLbl001.BackColor = System.Drawing.Color.DeepSkyBlue;
            stsLbl001.ForeColor = Color.White;
            stsLbl001.Width = this.btn003.Left - stsLbl001.Left - 8;
            stsLbl001.Image = Properties.Resources.ic002;
            // This display name is also what pic003_Click compares against.
            lbl002.Text = ToolModelEnumUtils.ShowName(connectedTool.ToolModel);
            btn001.Text = Properties.Resources.Form001_btn001_connect;
            btn001.Enabled = m_tmpBtn001_enabled;
            btn001.BackColor = m_tmpBtn001_backColor;
            btn001.ForeColor = m_tmpBtn001_foreColor;
            // The image is chosen from the restored colour, so a highlighted button gets the
            // dark-on-light icon variant.
            btn001.Image = (btn001.BackColor == Program.ControlSelectedBackColor) ? Properties.Resources.PKYK_05_B : Properties.Resources.PKYK_05_W;
            btn002.Text = Properties.Resources.Form001_btn002_connect;
            btn002.Enabled = m_tmpBtn002_enabled;
            btn002.BackColor = m_tmpBtn002_backColor;
            btn002.ForeColor = m_tmpBtn002_foreColor;
            btn002.Image = (btn002.BackColor == Program.ControlSelectedBackColor) ? Properties.Resources.PKYK_06_B : Properties.Resources.PKYK_06_W;
            btn003.Visible = true;
            btn003.Enabled = true;
            btn003.Image = Properties.Resources.PKYK_04_W;
            btn004.Visible = true;
            btn005.Visible = true;

            tpnl001.Visible = false;
            // Moves the bar to just below the tab strip.
            bar001.Top = fpnl001.Location.Y + fpnl001.Height;

            pic003.Visible = true;

            //子フォームの入力を有効化
            if (m_childForm != null)
            {
                m_childForm.Enabled = true;
            }

            foreach (CenterImagePanel[] panels in m_ttpnlList)
            {
                foreach (CenterImagePanel panel in panels)
                {
                    panel.Visible = false;
                }
            }

            // Rows are rebuilt by adding each tab's width plus horizontal margin. A row closes
            // once the sum reaches fpnl001.Width. With a 500-pixel strip and tabs of 120 plus 6
            // margin, the running sums are 126, 252, 378 and 504. The fourth tab therefore starts
            // row 2, and width restarts at 126.
            m_ttpnlList.Clear();
            int width = 0;
            List<CenterImagePanel> oneLineList = new List<CenterImagePanel>();
            foreach (TabPanelEnum tabEnum in connectedTool.GetTabLabelEnumList())
            {
                CenterImagePanel tabPanel;

                switch (tabEnum)
                {
                    case TabPanelEnum.GeneralSettings_R:
                    case TabPanelEnum.GeneralSettings_T:
                        tabPanel = ttpnl001;
                        break;
                    case TabPanelEnum.DoubleTISetting:
                        tabPanel = ttpnl002;
                        break;
                    case TabPanelEnum.TorqueAdjustment:
                        tabPanel = ttpnl003;
                        break;
                    case TabPanelEnum.Channel:
                        tabPanel = ttpnl004;
                        break;
                    case TabPanelEnum.Communication:
                        tabPanel = ttpnl005;
                        break;
                    case TabPanelEnum.JudgeID:
                        tabPanel = ttpnl006;
                        break;
                    case TabPanelEnum.Maker:
                        tabPanel = ttpnl007;
                        break;
                    case TabPanelEnum.Network:
                        tabPanel = ttpnl008;
                        break;
                    case TabPanelEnum.TPCCommunication:
                        tabPanel = ttpnl009;
                        break;
                    case TabPanelEnum.PsetID:
                        tabPanel = ttpnl010;
                        break;

                    default:
                        // A tab value with no panel here stops the rebuild with an exception.
                        throw new ArgumentException("Unknown tabEnum.");
                }
                width = width + tabPanel.Width + tabPanel.Margin.Horizontal;

                if (width < fpnl001.Width)
                {
                    oneLineList.Add(tabPanel);
                }
                else
                {
                    m_ttpnlList.Add(oneLineList.ToArray());
                    width = tabPanel.Width + tabPanel.Margin.Horizontal;
                    oneLineList.Clear();
                    oneLineList.Add(tabPanel);
                }



            }

            // The last, partly filled row is always added, even when it is the only one.
            m_ttpnlList.Add(oneLineList.ToArray());


            int index = 0;
            // The index is not reset here. A rebuild from the same tool after a read or write
            // keeps the row that was showing, and after Disconnect it is 0.
            foreach (CenterImagePanel panel in m_ttpnlList[m_showTbtnListIndex])
            {
                panel.Visible = true;
                panel.Enabled = true;
                this.fpnl001.Controls.SetChildIndex(panel, index);
                index++;
            }

            // With a single row the arrow buttons are hidden. Otherwise each one is enabled only
            // if there is a row in its direction.
            if (m_ttpnlList.Count <= 1)
            {
                btn004.Enabled = false;
                btn005.Enabled = false;
                btn004.Visible = false;
                btn005.Visible = false;
            }
            else
            {
                btn004.Visible = true;
                btn005.Visible = true;
                if (m_showTbtnListIndex == 0)
                {
                    btn004.Enabled = false;
                    btn005.Enabled = true;
                }
                else if ((m_ttpnlList.Count - 1) <= m_showTbtnListIndex)
                {
                    btn004.Enabled = true;
                    btn005.Enabled = false;
                }
                else
                {
                    btn004.Enabled = true;
                    btn005.Enabled = true;
                }
            }

            // R_FD and R_FH get a different caption on the general tab than every other model.
            if (connectedTool.ToolModel.TmEnum == ToolModelEnum.R_FD || connectedTool.ToolModel.TmEnum == ToolModelEnum.R_FH)
            {
                this.ttpnl001.TextSetting = Properties.Resources.Form001_ttpnl001_001;
            }
            else
            {

                this.ttpnl001.TextSetting = Properties.Resources.Form001_ttpnl001_002;
            }

            this.Refresh();
        }

        /// <summary>
        /// 通信中アニメーションを更新する
        /// </summary>
        private void timer001_Tick(object sender, EventArgs e)
        {
            // Runs every 500 ms but only animates while communicating. In the stable states the
            // last static image stays.
            if ((m_formStatusEnum != Form001StatusEnum.Connected_communicating) && (m_formStatusEnum != Form001StatusEnum.Disconnect_communicating))
            {
                return;
            }
            // Steps through eight frames, 1 to 8 and back to 1. Each new image gets its frame
            // number in Tag so the next tick knows where it is.
            if ((int)stsLbl001.Image.Tag == 1)
            {
                stsLbl001.Image = Properties.Resources.gif_communicating_02;
                stsLbl001.Image.Tag = 2;
            }
            else if ((int)stsLbl001.Image.Tag == 2)
            {
                stsLbl001.Image = Properties.Resources.gif_communicating_03;
                stsLbl001.Image.Tag = 3;
            }
            else if ((int)stsLbl001.Image.Tag == 3)
            {
                stsLbl001.Image = Properties.Resources.gif_communicating_04;
                stsLbl001.Image.Tag = 4;
            }
            else if ((int)stsLbl001.Image.Tag == 4)
            {
                stsLbl001.Image = Properties.Resources.gif_communicating_05;
                stsLbl001.Image.Tag = 5;
            }
            else if ((int)stsLbl001.Image.Tag == 5)
            {
                stsLbl001.Image = Properties.Resources.gif_communicating_06;
                stsLbl001.Image.Tag = 6;
            }
            else if ((int)stsLbl001.Image.Tag == 6)
            {
                stsLbl001.Image = Properties.Resources.gif_communicating_07;
                stsLbl001.Image.Tag = 7;
            }
            else if ((int)stsLbl001.Image.Tag == 7)
            {
                stsLbl001.Image = Properties.Resources.gif_communicating_08;
                stsLbl001.Image.Tag = 8;
            }
            else if ((int)stsLbl001.Image.Tag == 8)
            {
                // Frame 8 wraps around to frame 1.
                stsLbl001.Image = Properties.Resources.gif_communicating_01;
                stsLbl001.Image.Tag = 1;
            }
        }

        /// <summary>
        /// コマンドを送信し、応答をコールバックに渡す
        /// </summary>
        /// <param name="commandList"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public Task SendCommand(string[] commandList, SendCommandCallback callback)
        {
            // Public path for child forms to send their own command lists with the default waits.
            // The callback runs on the UI thread after ChangeStatus_Connected.
            this.ChangeStatus_Communicating();
            // Created cold and started below, so the caller gets a task that completes after the
            // Invoke has returned.
            Task retTask = new Task(() =>
            {
                string[] resCommandList = Program.m_serialPortUtil.SendCommand(commandList, 2000, 500, 0);

                //コマンドの送受信結果を表示して終了
                this.Invoke(new Action(() =>
                {
                    this.ChangeStatus_Connected(this.m_toolModel);
                    try
                    {
                        // Only ErrorCheckException from the callback is caught here and reported
                        // as Error_001.
                        callback(resCommandList);
                    }
                    catch (ErrorCheckException ex)
                    {
                        
                        FlatMessageBox.Show(this, IXDETEC.Properties.Resources.Error_001);
                        ErrorLog.Write(ex);
                    }
                }));
            });

            retTask.Start();

            return retTask;
        }

        public void TabEnabled(bool enabled)
        {
            // Only the panels in the visible row are switched. The arrows and the version picture
            // are switched together with them.
            foreach (CenterImagePanel panel in this.m_ttpnlList[m_showTbtnListIndex])
            {
                panel.Enabled = enabled;
            }

            btn004.Enabled = enabled;
            btn005.Enabled = enabled;

            pic003.Enabled = enabled;
        }

        /// <summary>
        /// Stores the unit that ttpnl_Click passes to the R general, DoubleTI and torque adjustment
        /// forms it creates afterwards.
        /// </summary>
        public void ChangeUnit(UnitEnum unitEnum)
        {
			if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FD_OLD && m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FDD_OLD)
            {
            }
            else
            {
                this.m_unit = unitEnum;
            }
        }
        #endregion

        private void pic001_Click(object sender, EventArgs e)
        {
            // Clicks count only when no tool is connected and the maker flag is off. The fourth
            // click opens the input dialog.
            if((m_toolModel == null) && (! m_isMakerSettingFlg))
            {
                this.m_picClickCount++;
            }

            if(this.m_picClickCount > 3)
            {
                // The counter is reset as soon as the dialog opens, whatever the user enters.
                this.m_picClickCount = 0;

                String returnValue = ""; 
                using (Form sForm = ShowSmogForm(this))
                {
                    Form105 form = new Form105(IXDETEC.Properties.Resources.Form001_001);
                    DialogResult result = form.ShowDialog(this);
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        returnValue = form.InputValue;
                    }
                }

                // The entered text is compared with a fixed literal. On a match the flag is set,
                // and it reaches the tool model at the next connection.
                if(returnValue.Equals("VALRILIX"))
                {
                    m_isMakerSettingFlg = true;
                    FlatMessageBox.Show(this, Properties.Resources.Form001_002);
                }

            }
        }

        /// <summary>
        /// Designer-wired Load handler with an empty body. The handlers below for btn002, btn003,
        /// the tabs and panel1 are empty in the same way.
        /// </summary>
        private void btn001_Load(object sender, EventArgs e)
        {

        }

        private void btn002_Load(object sender, EventArgs e)
        {

        }

        private void btn003_Load(object sender, EventArgs e)
        {

        }

        private void ttpnl001_Load(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ttpnl006_Load(object sender, EventArgs e)
        {

        }

    }
}
