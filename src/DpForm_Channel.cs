/*
 * Edits the per-contact-point settings (group, judge code, ID and alphanumeric) of a tool model,
 * which must also implement ChannelSettingInterface. The Shown handler fixes how many points
 * exist: one when the tool has no contact points, otherwise 4 or 8 from an option-check reply sent
 * through the parent form, after which it asks the parent to read the settings.
 * GetAllRequestCommand builds read commands for every point, and SetAllResponseCommand parses the
 * replies into m_contactPointItemList, which SetSettingValue shows whenever cmbPointNum changes.
 * GetAllSettingCommand validates the fields, builds the write commands for the selected point and
 * updates the cached entry. m_maxPointCount and the cmbPointNum items must be set before the read
 * methods run, because array sizes and the SelectedItem cast depend on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.Properties;
using IXDETEC.ToolModelClass;

namespace IXDETEC
{
    public partial class DpForm_Channel : Form, DependencyFormInterface
    {
        //--------------------------------------------
        // 内部クラス宣言
        //--------------------------------------------
        #region 内部クラス宣言
        private class ContactPointItem
        {
            /// <summary>
            /// Index is the 1-based contact point number; the other values are stored as text, for
            /// example JudgeCode "-1" when a reply carried no judge code.
            /// </summary>
            public int Index { get; private set; }
            public string Group { get; private set; }
            public string JudgeCode { get; private set; }
            public string ID { get; private set; }
            public string Alpha { get; private set; }

            public ContactPointItem(int index, string group, string judgeCode, string id, string alpha)
            {
                this.Index = index;
                this.Group = group;
                this.JudgeCode = judgeCode;
                this.ID = id;
                this.Alpha = alpha;
            }
        }
        #endregion

        //--------------------------------------------
        // メンバ変数
        //--------------------------------------------
        #region メンバ変数
        private Form001 m_parentForm;
        /// <summary>
        /// Every later cast to ChannelSettingInterface relies on the constructor check that this
        /// object implements it.
        /// </summary>
        private BaseToolModel m_toolModel;
        /// <summary>
        /// Replaced in the Shown handler with 1, 4 or 8; it sizes the parse arrays in
        /// SetAllResponseCommand and bounds the request loop in GetAllRequestCommand.
        /// </summary>
        private int m_maxPointCount = 8;
        /// <summary>
        /// Holds one entry per point, with point 1 at position 0, rebuilt in full by
        /// SetAllResponseCommand; entry 0 also supplies the shared group, judge code and (for
        /// points 5 to 8) alphanumeric shown for other points.
        /// </summary>
        private List<ContactPointItem> m_contactPointItemList = new List<ContactPointItem>();

        #endregion
        //--------------------------------------------
        // コンストラクタ
        //--------------------------------------------
        public DpForm_Channel(Form001 parentForm, BaseToolModel toolModel)
        {
            //------------------------------
            // InitializeComponent
            //------------------------------
            this.InitializeComponent();

            //------------------------------
            // パラメータ対応
            //------------------------------
            this.m_parentForm = parentForm;
            this.m_toolModel = toolModel;

            //------------------------------
            // 入力パラメータチェック
            //------------------------------
            if (this.m_parentForm == null || this.m_toolModel == null)
            {
                throw new ArgumentNullException();
            }

            // Checked up front because the methods below cast m_toolModel to
            // ChannelSettingInterface without testing it.
            if (! (this.m_toolModel is ChannelSettingInterface))
            {
                throw new ArgumentException("Not implement DoubleTISettingInterface.");
            }
        }

        //--------------------------------------------
        // メソッド
        //--------------------------------------------
        #region メソッド
        private void Form_DoubleTISettings_Load(object sender, EventArgs e)
        {
            //------------------------------
            // 最大化
            //------------------------------
            this.WindowState = FormWindowState.Maximized;

            //------------------------------
            // コンボボックスの登録
            //------------------------------
            string[] judgeCmbItem = new string[]{Resources.JudgeCodeCmb001,
                                                 Resources.JudgeCodeCmb002,
                                                 Resources.JudgeCodeCmb003,
                                                 Resources.JudgeCodeCmb004};
            // The four items are added in order so that SelectedIndex equals the judge code 0 to
            // 3; SetSettingValue and GetAllSettingCommand both rely on this mapping.
            this.cmbJudgeCode.Items.AddRange(judgeCmbItem);

            // Index -1 means no judge code is chosen, which GetAllSettingCommand rejects.
            this.cmbJudgeCode.SelectedIndex = -1;

            this.ClearInputValue();

            //------------------------------
            // ツールチップ内容を設定
            //------------------------------
            this.SetToolTips();
        }

        /// <summary>
        /// Decides the point count on first display; it must run before the read methods because
        /// they size their work from m_maxPointCount and cast cmbPointNum.SelectedItem.
        /// </summary>
        private void DpForm_ContactPoint_Shown(object sender, EventArgs e)
        {
            //------------------------------
            // パルス数モデルの場合は専用画面に遷移するため、
            // ここは表示されない。
            // このため、同じ条件が登場する。
            // 対象は下記の２ツール。
            //  ①PGW/PGA（コンタクトポイントオプションを持つ[合格判定型]）
            //  ②PGTシリーズ（コンタクトポイントを持たない[判定対象外型]）
            //------------------------------
            if (!((ChannelSettingInterface)this.m_toolModel).IsContactPoint())
            {
                //------------------------------
                // ②PGTシリーズ（コンタクトポイントを持たない[判定対象外型]）
                //  の場合。
                // 入力画面を制限する
                //------------------------------
                this.tpnl000.Visible = false;
                pnl000.Visible = false;
                // With no contact points only point 1 exists, so the request and parse loops
                // handle a single, untagged entry.
                m_maxPointCount = 1;

                cmbPointNum.Items.Add(1);

                // Selecting index 0 raises SelectedIndexChanged and so calls SetSettingValue(1);
                // with the list still empty the lookup throws inside its try, the fields stay
                // blank and the point-1 panels are enabled.
                cmbPointNum.SelectedIndex = 0;
            }
            else
            {
                //------------------------------
                // コンタクトポイント数の確定
                //------------------------------
                string[] reqCmdList = this.m_toolModel.GetRequestCommandList(SettingValueEnum.OptionCheck);
                // The delegate receives the reply lines to the option-check request and finishes
                // the setup inside it.
                m_parentForm.SendCommand(reqCmdList, delegate(string[] resCommandList) {
                    //------------------------------
                    // 正常通信が出来ていることを確認
                    //------------------------------
                    this.m_toolModel.CheckErrorResponseCommand(resCommandList);

                    // Exactly one reply item whose first value parses to 1 gives 8 points; any
                    // other count or value gives 4, and a non-numeric value makes Int32.Parse
                    // throw.
                    CommandItem[] commandItemList = this.m_toolModel.GetResponseValueList(resCommandList);

                    //------------------------------
                    // ここを通るということは、
                    // ①PGW/PGA（コンタクトポイントオプションを持つ[合格判定型]）
                    //  と確定する
                    //------------------------------
                    if (commandItemList.Length == 1 &&
                        Int32.Parse(commandItemList[0].StrValue1) == 1)
                    {
                        // 最大値を８に
                        this.m_maxPointCount = 8;
                    }
                    else
                    {
                        // 最大値を４に
                        this.m_maxPointCount = 4;
                    }
                    // Items are boxed ints 1..max; later code unboxes SelectedItem with (int), so
                    // items of another type would fail.
                    for (int i=1; i<=this.m_maxPointCount; i++)
                    {
                        cmbPointNum.Items.Add(i);
                    }
                    // Raises SelectedIndexChanged, showing point 1 before ReadSetting is called.
                    cmbPointNum.SelectedIndex = 0;

                    //------------------------------
                    // コンタクトポイントの取得
                    //------------------------------
                    this.m_parentForm.ReadSetting();
                });
            }
        }

        /// <summary>
        /// Shows the cached values for a point and sets which rows can be edited: point 1 owns all
        /// four values, points 2 to 4 share point 1's group and judge code, and points 5 to 8 also
        /// share its alphanumeric.
        /// </summary>
        private void SetSettingValue(int pointNumber)
        {
            // Fields are cleared first so that a missing entry or bad value leaves them blank
            // rather than showing the previous point.
            this.txtGroup.Text = "";
            this.cmbJudgeCode.SelectedIndex = -1;
            this.txtID.Text = "";
            this.txtAlpha.Text = "";
            try
            {
                // A point beyond the cached list throws ArgumentOutOfRangeException, which the
                // empty catch swallows, leaving the fields cleared.
                ContactPointItem contactPointItem = this.m_contactPointItemList[pointNumber - 1];

                ContactPointItem globalItem = this.m_contactPointItemList[0];

                if (pointNumber == 1)
                {
                    this.txtGroup.Text = contactPointItem.Group;
                    // A judge code of "-1" gives no selection; non-numeric text throws, and
                    // because the group is already set the ID and alpha then stay blank.
                    this.cmbJudgeCode.SelectedIndex = Int32.Parse(contactPointItem.JudgeCode);
                    this.txtID.Text = contactPointItem.ID;
                    this.txtAlpha.Text = contactPointItem.Alpha.Trim();
                }
                else if (pointNumber <= 4)
                {
                    // Points 2 to 4 show point 1's group and judge code but their own ID and
                    // alphanumeric.
                    this.txtGroup.Text = globalItem.Group;
                    this.cmbJudgeCode.SelectedIndex = Int32.Parse(globalItem.JudgeCode);
                    this.txtID.Text = contactPointItem.ID;
                    this.txtAlpha.Text = contactPointItem.Alpha.Trim();
                }
                else if (pointNumber <= 8)
                {
                    // Points 5 to 8 take the alphanumeric from point 1 too, though that row is
                    // hidden below.
                    this.txtGroup.Text = globalItem.Group;
                    this.cmbJudgeCode.SelectedIndex = Int32.Parse(globalItem.JudgeCode);
                    this.txtID.Text = contactPointItem.ID;
                    this.txtAlpha.Text = globalItem.Alpha.Trim();
                }
            }
            catch
            {
            }

            // Row states follow the same ranges as the values; point numbers above 8 leave the
            // panels as they were.
            if (pointNumber == 1)
            {
                this.tpnl001.Enabled = true;
                this.tpnl002.Enabled = true;
                this.tpnl003.Enabled = true;
                this.tpnl004.Visible = true;
            }
            else if (pointNumber <= 4)
            {
                this.tpnl001.Enabled = false;
                this.tpnl002.Enabled = false;
                this.tpnl003.Enabled = true;
                this.tpnl004.Visible = true;
            }
            else if (pointNumber <= 8)
            {
                this.tpnl001.Enabled = false;
                this.tpnl002.Enabled = false;
                this.tpnl003.Enabled = true;
                this.tpnl004.Visible = false;
            }
        }

        /// <summary>
        /// Builds read commands in point order: point 1 requests all four values together, points 2
        /// to 4 ID and alphanumeric, points 5 to 8 ID only, and higher points nothing.
        /// </summary>
        public string[] GetAllRequestCommand()
        {
            List<string> reqCmdList = new List<string>();
            for (int selectedPoint=1; selectedPoint<=m_maxPointCount; selectedPoint++)
            {
                string[] cmdList;
                if (selectedPoint == 1)
                {
                    cmdList = this.m_toolModel.GetRequestCommandList(SettingValueEnum.ALL_GJIA);
                }
                //------------------------
                // 逆に定義した方がわかりづらい
                //------------------------
                else if (selectedPoint <= 4)
                {
                    cmdList = this.m_toolModel.GetRequestCommandList(SettingValueEnum.ID, SettingValueEnum.Alphanumeric);
                }
                //------------------------
                // 逆に定義した方がわかりづらい
                //------------------------
                else if (selectedPoint <= 8)
                {
                    cmdList = this.m_toolModel.GetRequestCommandList(SettingValueEnum.ID);
                }
                else
                {
                    cmdList = new string[0];
                }

                foreach (string cmd in cmdList)
                {
                    // For tools with contact points each command is tagged with its point by
                    // inserting ",R<n>" at index 5, so for point 3 "ABCDEFG" becomes "ABCDE,R3FG";
                    // otherwise m_maxPointCount is 1 and the point-1 command is sent unchanged.
                    if (((ChannelSettingInterface)this.m_toolModel).IsContactPoint())
                    {
                        string newCmd = cmd.Insert(5, ",R" + selectedPoint.ToString());
                        reqCmdList.Add(newCmd);
                    }
                    else
                    {
                        reqCmdList.Add(cmd);
                    }
                }
            }
            return reqCmdList.ToArray();
        }

        public void SetAllResponseCommand(string[] responseCommandList)
        {
            // Fills one array per value for every point; values a reply does not supply stay null
            // and get defaults below.
            CommandItem[] cmdItemList = this.m_toolModel.GetResponseValueList(responseCommandList);

            string[] group = new string[m_maxPointCount];
            string[] judgeCode = new string[m_maxPointCount];
            string[] id = new string[m_maxPointCount];
            string[] alphanumeric = new string[m_maxPointCount];

            if (((ChannelSettingInterface)this.m_toolModel).IsContactPoint())
            {
                foreach (CommandItem cmdItem in cmdItemList)
                {
                    // With contact points the first value holds the point tag: its first character
                    // is dropped and the rest is parsed as a 1-based number, so "R3" gives index
                    // 2; the setting values follow from StrValue2 on. A point above
                    // m_maxPointCount throws IndexOutOfRangeException.
                    int contactPoint = Int32.Parse(cmdItem.StrValue1.Substring(1)) - 1;

                    switch (cmdItem.CommandEnum)
                    {
                        case SettingValueEnum.ALL_GJIA:
                            group[contactPoint] = cmdItem.StrValue2;
                            judgeCode[contactPoint] = cmdItem.StrValue3;
                            id[contactPoint] = cmdItem.StrValue4;
                            alphanumeric[contactPoint] = cmdItem.StrValue5;
                            break;
                        case SettingValueEnum.Group:
                             group[contactPoint] = cmdItem.StrValue2;
                             break;
                        case SettingValueEnum.JudgeCode:
                             judgeCode[contactPoint] = cmdItem.StrValue2;
                             break;
                        case SettingValueEnum.ID:
                             id[contactPoint] = cmdItem.StrValue2;
                             break;
                        case SettingValueEnum.Alphanumeric:
                             alphanumeric[contactPoint] = cmdItem.StrValue2;
                             break;
                    }
                }

            }
            else
            {
                // Without contact points the reply has no tag, so the values start at StrValue1
                // and all go to index 0; command kinds not listed are ignored in both branches.
                foreach (CommandItem cmdItem in cmdItemList)
                {
                    switch (cmdItem.CommandEnum)
                    {
                        case SettingValueEnum.ALL_GJIA:
                            group[0] = cmdItem.StrValue1;
                            judgeCode[0] = cmdItem.StrValue2;
                            id[0] = cmdItem.StrValue3;
                            alphanumeric[0] = cmdItem.StrValue4;
                            break;
                        case SettingValueEnum.Group:
                             group[0] = cmdItem.StrValue1;
                             break;
                        case SettingValueEnum.JudgeCode:
                             judgeCode[0] = cmdItem.StrValue1;
                             break;
                        case SettingValueEnum.ID:
                             id[0] = cmdItem.StrValue1;
                             break;
                        case SettingValueEnum.Alphanumeric:
                             alphanumeric[0] = cmdItem.StrValue1;
                             break;
                    }
                }
            }


            //------------------------
            // m_maxPointCount個のデータを登録
            //------------------------
            m_contactPointItemList.Clear();
            //------------------------
            // 使うオプションにより、最大値が違う
            //  R-1T-15-08-20-PG-D  （パルス数モデル）  0
            //  R-1T-15-08-20-P-D   （FDモデル）        4
            //  R-1T-15-08-D        （OFF）             4
            //  R-1T-15-08-P-D      （TEOPモデル）      4
            //  R-1T-15-08-PG-D     （OPモデル）        8
            //------------------------
            for (int i=1; i<=this.m_maxPointCount; i++)
            {
                // Missing text becomes an empty string and a missing judge code "-1", which
                // SetSettingValue shows as no selection.
                if (group[i-1] == null)
                {
                    group[i-1] = "";
                }
                if (judgeCode[i-1] == null)
                {
                    judgeCode[i-1] = "-1";
                }
                if (id[i-1] == null)
                {
                    id[i-1] = "";
                }
                if (alphanumeric[i-1] == null)
                {
                    alphanumeric[i-1] = "";
                }
                this.m_contactPointItemList.Add(new ContactPointItem(i, group[i-1], judgeCode[i-1], id[i-1], alphanumeric[i-1]));
            }

            // 選択中ポイント数の画面反映
            this.SetSettingValue((int)this.cmbPointNum.SelectedItem);
        }

        /// <summary>
        /// The unit is ignored; this overload exists for the interface and only forwards.
        /// </summary>
        public void SetAllResponseCommand(string[] responseCommandList, UnitEnum unit)
        {
            this.SetAllResponseCommand(responseCommandList);
        }

        /// <summary>
        /// Returns the single Unit request command, or an empty string when the model gives zero or
        /// several commands.
        /// </summary>
        public string GetUnitRequestCommand()
        {
            string[] reqList = m_toolModel.GetRequestCommandList(new SettingValueEnum[] { SettingValueEnum.Unit });
            if (1 == reqList.Length)
            {
                return reqList[0];
            }
            else
            {
                return "";
            }
        }

        public void ClearInputValue()
        {
            this.txtGroup.Text = "";
            this.cmbJudgeCode.SelectedIndex = -1;
            this.txtID.Text = "";
            this.txtAlpha.Text = "";
        }

        /// <summary>
        /// Validates the visible fields and returns the write commands for the selected point only,
        /// updating its cache entry when the tool has contact points.
        /// </summary>
        public string[] GetAllSettingCommand()
        {
            if (cmbPointNum.SelectedItem == null)
            {
                throw new ErrorCheckException(Resources.FormChannel_001);
            }

            // checkingItem records the label of the field being checked so that the catch below
            // can prefix the error message with it.
            string checkingItem = "";
            int checkedGroup;
            int checkedJudgeCode;
            int checkedID;
            string checkedAlphanumeric;
            try
            {
                checkingItem = this.lblGroup.Text;
                checkedGroup = this.txtGroup.GetIntOnErrorCheck(255, 0, 3);

                checkingItem = this.lblJudgeCode.Text;
                checkedJudgeCode = this.cmbJudgeCode.SelectedIndex;
                if (checkedJudgeCode == -1)
                {
                    throw new ErrorCheckException(Resources.Error_002);
                }

                checkingItem = this.lblID.Text;
                checkedID = this.txtID.GetIntOnErrorCheck(999, 0, 3);

                checkingItem = this.lblAlpha.Text;
                // A blank or all-space alphanumeric skips validation and is padded with spaces to
                // 7 characters, so "" becomes seven spaces.
                if (this.txtAlpha.Text.Trim() == "")
                {
                    checkedAlphanumeric = this.txtAlpha.Text.PadRight(7);
                }
                else
                {
                    checkedAlphanumeric = this.txtAlpha.GetStringOnErrorCheck(7, 7, false);
                }
            }
            catch(ErrorCheckException ece)
            {
                throw new ErrorCheckException(checkingItem + " : \r\n" + ece.Message);
            }

            //------------------------
            // Commandセット
            //------------------------
            List<CommandItem> cmdItemList = new List<CommandItem>();

            int selectedPointNum = (int)this.cmbPointNum.SelectedItem;

            // Writes mirror the read layout: point 1 sends all four values in one ALL_GJIA item,
            // points 2 to 4 send ID and alphanumeric, and points 5 to 8 send ID only. "{0, 7}"
            // pads on the left to width 7, so "AB" becomes five spaces then "AB", while a
            // 7-character value passes unchanged.
            if (selectedPointNum == 1)
            {
                cmdItemList.Add(new CommandItem(SettingValueEnum.ALL_GJIA, 
                                                checkedGroup.ToString("000"), 
                                                checkedJudgeCode.ToString(), 
                                                checkedID.ToString("000"), 
                                                string.Format("{0, 7}", checkedAlphanumeric), // 7桁固定に変換
                                                "", "", "", "", ""));
            }
            else if (selectedPointNum <= 4)
            {
                cmdItemList.Add(new CommandItem(SettingValueEnum.ID, 
                                                checkedID.ToString("000"), 
                                                "", "", "", "", "", "", "", ""));
                cmdItemList.Add(new CommandItem(SettingValueEnum.Alphanumeric, 
                                                string.Format("{0, 7}", checkedAlphanumeric), // 7桁固定に変換
                                                "", "", "", "", "", "", "", ""));
            }
            else if (selectedPointNum <= 8)
            {
                cmdItemList.Add(new CommandItem(SettingValueEnum.ID, 
                                                checkedID.ToString("000"),
                                                "", "", "", "", "", "", "", ""));
            }
            else
            {
                throw new ErrorCheckException("Unknown point（Number＝ " + selectedPointNum.ToString() + " ）");
            }

            // Rejects an ID already cached for another point, matched by its three-digit text;
            // "000" never counts as a duplicate. For example, ID 12 entered for point 3 becomes
            // "012" and fails if point 5 holds "012". The selected point's own entry is excluded
            // by its Index.
            ContactPointItem duplicateItem = this.m_contactPointItemList.AsEnumerable()
                                                                        .Where(delegate(ContactPointItem item) {
                                                                                   return (checkedID.ToString("000") != "000") &&
                                                                                          (item.Index != this.m_contactPointItemList[selectedPointNum - 1].Index) &&
                                                                                          (item.ID == checkedID.ToString("000"));
                                                                               })
                                                                        .FirstOrDefault();

             if (duplicateItem != null)
             {
                throw new ErrorCheckException(Resources.Error_004); 
             }

            //------------------------
            // 登録のみなので、レスポンスは特にチェック
            // 
            //   R-1T-15-08-20-PG-D（パルスモデル）対応として
            //   SettingValueEnum.ALL_GJIA に　“Pプレート,R＊”を追加する場合がある。
            //   （SettingValueEnum.ALL_GJIA に Pプレートを追加しないことも想定されるが、）
            //   （このため、m_toolModel側での通信処理は行えず、アドホックな処理として、）
            //   （コンタクトポイント数が１の場合は、Pプレート情報も登録することにしている）
            //------------------------
            string[] cmdList = this.m_toolModel.GetSettingCommandList(cmdItemList.ToArray());

            // For the R_FD tool model at point 1, a SuccessJudgeID command carrying the same ID is
            // appended, with ",R1" inserted at index 5.
            if (this.m_toolModel.ToolModel.TmEnum == ToolModelEnum.R_FD && 
                selectedPointNum == 1)
            {
                string[] plateCmdList = this.m_toolModel.GetSettingCommandList(new CommandItem[]{ 
                    new CommandItem(SettingValueEnum.SuccessJudgeID, 
                                    checkedID.ToString("000"), 
                                    "", "", "", "", "", "", "", "")});
                plateCmdList[0] = plateCmdList[0].Insert(5, ",R1");

                cmdList = cmdList.Concat(plateCmdList).ToArray();
            }
            
            // Tags every command with the selected point by the same index-5 insert used in
            // GetAllRequestCommand.
            if (((ChannelSettingInterface)this.m_toolModel).IsContactPoint())
            {
                for (int i=0;i<cmdList.Length;i++)
                {
                    cmdList[i] = cmdList[i].Insert(5, ",R" + selectedPointNum.ToString());
                }

                // The cache is updated before the reply is checked, so the duplicate-ID test and
                // later displays already see the new values; the alphanumeric is stored padded to
                // width 7, which SetSettingValue trims when showing it.
                this.m_contactPointItemList[selectedPointNum-1] = new ContactPointItem(selectedPointNum, 
                                                                                 checkedGroup.ToString("000"), 
                                                                                 checkedJudgeCode.ToString(), 
                                                                                 checkedID.ToString("000"), 
                                                                                 string.Format("{0, 7}", checkedAlphanumeric)
                                                                                 );

            }

            return cmdList;
        }

        /// <summary>
        /// Error checking of the write replies is left entirely to the tool model.
        /// </summary>
        public void CheckAllSettingCommandResponse(string[] resCommandList)
        {
            this.m_toolModel.CheckErrorResponseCommand(resCommandList);
        }

        private void cmbPointNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores a null selection, which would otherwise fail the int cast below.
            if (this.cmbPointNum.SelectedItem == null)
            {
                return;
            }

            this.SetSettingValue((int)this.cmbPointNum.SelectedItem);
        }

        #endregion
    }
}
