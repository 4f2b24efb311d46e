/*
 * Edits one Pset entry of a tool on a maximized, borderless form: the user picks a Pset number and
 * a model, then enters torque limits, angle values and a decimal position. Choosing a model shows
 * only the rows that model uses and re-stripes them. When the form is shown it sends a request for
 * the selected Pset through the parent form and fills the controls from the reply.
 * GetAllSettingCommand checks the visible fields, truncates the torques to the chosen decimal
 * position and has the tool model turn them into setting commands. The clear button sends an
 * all-zero setting for the current Pset.
 */
using System;
using System.Windows.Forms;
using IXDETEC.Classes;
using IXDETEC.Interfaces;
using IXDETEC.ToolModelClass;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;
using IXDETEC.CustomControl;
using IXDETEC.Classes.GeneralClasses;
using static IXDETEC.Classes.ATCommandUtils;
using IXDETEC.Enums;
using IXDETEC.Properties;
using System.Drawing;

namespace IXDETEC
{
    public partial class DpForm_PsetID : Form, DependencyFormInterface
    {

        /// <summary>
        /// Sends command strings and hands the reply strings back through a callback; used by the
        /// Shown handler and the clear button.
        /// </summary>
        private Form001 parentForm;
        /// <summary>
        /// Converts between CommandItem values and command strings, parses replies and checks
        /// setting replies for errors.
        /// </summary>
        private BaseToolModel toolModel;

        public DpForm_PsetID(Form001 parentForm, BaseToolModel toolModel)
        {
            InitializeComponent();

            // Both fields must be set before the Load and Shown handlers run, because they use
            // them to build and send commands.
            this.toolModel = toolModel;
            this.parentForm = parentForm;            
        }

        /// <summary>
        /// Shows the midpoint of the upper and lower torque, truncated to the selected decimal
        /// position and printed with two decimals. Example: upper 10.57, lower 10.2 and position 1
        /// give 20.77 / 2 = 10.385, which truncates to 10.3 and is shown as "10.30".
        /// </summary>
        private void CalcSetTorque()
        {

            int digit;
            double upperTorque, lowerTorque;

            // If there is no position or either torque text is empty or not a number, the label is
            // cleared instead.
            if (int.TryParse(cmbPointPosition.Text, out digit) && double.TryParse(txtUpperTorque.Text, out upperTorque) && double.TryParse(txtLowerTorque.Text,out lowerTorque))
            {

                lblSetTorque.Text = string.Format("{0:0.00}", Floor(((upperTorque + lowerTorque) / 2), digit));

            }
            else
            {
                lblSetTorque.Text = "";
            }

        }


        private void DpForm_PsetID_Load(object sender, EventArgs e)
        {

            WindowState = FormWindowState.Maximized;

            // Pset numbers are fixed at "001" to "010", and this text is sent as the Pset ID.
            string[] NoList = { "001", "002", "003", "004", "005", "006", "007", "008", "009", "010" };
            cmbPsetID.DataSource = NoList;

            // The order matters: the selected index is the model code sent to the tool and read
            // back from it, and index 9 (CD5) gets its own limits in Validate. The empty entry at
            // index 0 means no model, which hides every model-specific row.
            var Model = new string[] {
                "",
                "CEM3-BTA", 
                "CEM3-BTD", 
                "R-CM + FD/FDD", 
                "R-CM + FDD-AD", 
                "R-FHD + FD/FDD", 
                "R-FHD + FDD-AD", 
                "STC2-BT",
                "HACQSPDY(R-BT)",
                "CD5",
                "PTA-BT"
            };
            cmbModel.DataSource = Model;

        }


        public string[] GetAllRequestCommand()
        {
            
            var reqCommandList = new List<string>();
            // Asks only for the PsetID setting of the Pset number shown in the combo box.
            reqCommandList.Add(RequestCommandUtils.GetRequestCommand(SettingValueEnum.PsetID,cmbPsetID.Text));

            return reqCommandList.ToArray();

        }
        
        /// <summary>
        /// Returns 0 when the value is within range; otherwise it returns the upper limit the value
        /// exceeded, so the caller can put it in the message. The limit depends on the decimal
        /// position, and CD5 allows one more integer digit. Example: another model at position 2
        /// with 120.5 returns 99.99. A position with no case, or a negative value, always passes.
        /// </summary>
        private double Validate(int model, double value, int position)
        {

	        double upperValidateValue = double.MaxValue;

            if (model == 9)
            {	// CD5
		        switch (position)
		        {
		        case 0: upperValidateValue = 9999; break;
		        case 1: upperValidateValue = 9999.9; break;
		        case 2: upperValidateValue = 999.99; break;
		        case 3: upperValidateValue = 99.99; break;
                case 4: upperValidateValue = 9.99; break;
		        }
	        }
	        else
	        {
		        switch (position)
		        {
		        case 0: upperValidateValue = 9999; break;
		        case 1: upperValidateValue = 999.9; break;
		        case 2: upperValidateValue = 99.99; break;
		        case 3: upperValidateValue = 9.99; break;
		        }
	        }

            if (value > upperValidateValue)
            {
                return upperValidateValue;
            }

	        return 0;

        }
        

        public void SetAllResponseCommand(string[] responseCommandList)
        {

            // The tool model turns the raw reply strings into items that carry the setting kind
            // and up to nine string values.
            var resCommandList = toolModel.GetResponseValueList(responseCommandList);

            foreach (var item in resCommandList)
            {
                switch (item.CommandEnum)
                {
                    case SettingValueEnum.PsetID:

                        // Torques are parsed as decimal, so a reply such as "0012.50" shows as
                        // "12.50". Malformed values throw a FormatException.
                        decimal upperTorque = decimal.Parse(item.StrValue2);
                        decimal lowerTorque = decimal.Parse(item.StrValue3);
                        decimal triggerTorque = decimal.Parse(item.StrValue4);

                        // This must come first, because changing the Pset clears every field and
                        // resets the model. FindStringExact returns -1 for an unknown ID, which
                        // leaves nothing selected.
                        cmbPsetID.SelectedIndex = cmbPsetID.FindStringExact(item.StrValue1);
                        // The model is set before the position, because the model handler rebinds
                        // the position list and selects position 0.
                        cmbModel.SelectedIndex = int.Parse(item.StrValue8);
                        txtUpperTorque.Text = upperTorque.ToString();
                        txtLowerTorque.Text = lowerTorque.ToString();
                        txtToriggerTorque.Text = triggerTorque.ToString();
                        // Parsing as int drops the leading zeros of the three-digit reply fields,
                        // so "005" shows as "5".
                        txtDouble.Text = int.Parse(item.StrValue5).ToString();
                        txtUpperAngle.Text = int.Parse(item.StrValue6).ToString();
                        txtLowerAngle.Text = int.Parse(item.StrValue7).ToString();
                        cmbPointPosition.SelectedIndex = cmbPointPosition.FindStringExact(item.StrValue9);
                        // Recomputes the set torque from the values just loaded.
                        CalcSetTorque();

                        break;
                    default:
                        break;
                }

            }

        }
        public void SetAllResponseCommand(string[] responseCommandList, UnitEnum unit)
        {
            // This form has no unit setting, so the overload that takes a unit is not supported.
            throw new NotSupportedException();
        }

        public void ClearInputValue()
        {
            cmbPsetID.SelectedIndex = -1;
            // Index 0 is the empty model, which hides the model-specific rows.
            cmbModel.SelectedIndex = 0;
            txtUpperTorque.Text = "";
            txtLowerTorque.Text = "";
            txtToriggerTorque.Text = "";
            txtDouble.Text = "";
            txtUpperAngle.Text = "";
            txtLowerAngle.Text = "";
            cmbPointPosition.SelectedIndex = -1;
        }

        public string[] GetAllSettingCommand()
        {

            var settingStrList = new List<CommandItem>();
            // Holds the label of the field being checked, so the catch block can name it in the
            // message.
            var itemName = ""; 

            try
            {

                var enumList = new List<SettingValueEnum>() { SettingValueEnum.PsetID };
                foreach (var item in enumList)
                {
                    switch (item)
                    {
                        case SettingValueEnum.PsetID:

                            double upperTorque = 0;
                            // A hidden field is skipped and stays 0, so models without that row
                            // send zero for it.
                            if (txtUpperTorque.Visible && !double.TryParse(txtUpperTorque.Text,out upperTorque))
                            {
                                itemName = lblUpperTorque.Text;
                                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? "数値を入力してください。" : "Please Enter numeric value.");
                            }

                            double lowerTorque = 0;
                            if (txtLowerTorque.Visible && !double.TryParse(txtLowerTorque.Text, out lowerTorque))
                            {
                                itemName = lblLowerTorque.Text;
                                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? "数値を入力してください。" : "Please Enter numeric value.");
                            }
                            // Upper must be at least lower. A hidden torque counts as 0 in this
                            // comparison.
                            if (upperTorque < lowerTorque)
                            {
                                itemName = lblLowerTorque.Text;
                                throw new ErrorCheckException(Resources.Error_003);
                            }

                            double triggerTorque = 0;
                            if (txtToriggerTorque.Visible && !double.TryParse(txtToriggerTorque.Text, out triggerTorque))
                            {
                                itemName = lblTriggerTorque.Text;
                                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? "数値を入力してください。" : "Please Enter numeric value.");
                            }

                            int doubleType = 0;
                            if (txtDouble.Visible && !int.TryParse(txtDouble.Text, out doubleType))
                            {
                                itemName = lblDouble.Text;
                                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? "数値を入力してください。" : "Please Enter numeric value.");
                            }

                            int upperAngle = 0;
                            if (txtUpperAngle.Visible && !int.TryParse(txtUpperAngle.Text, out upperAngle))
                            {
                                itemName = lblUpperAngle.Text;
                                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? "数値を入力してください。" : "Please Enter numeric value.");
                            }

                            int lowerAngle = 0;
                            if (txtLowerAngle.Visible && !int.TryParse(txtLowerAngle.Text, out lowerAngle))
                            {
                                itemName = lblLowerAngle.Text;
                                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? "数値を入力してください。" : "Please Enter numeric value.");
                            }
                            // The angle order is enforced only when both rows are visible and at
                            // least one angle is nonzero, so leaving both at 0 is allowed.
                            if (txtUpperAngle.Visible && txtLowerAngle.Visible && (upperAngle > 0 || lowerAngle > 0) && upperAngle < lowerAngle)
                            {
                                itemName = lblLowerAngle.Text;
                                throw new ErrorCheckException(Resources.Error_003);
                            }
                            // The lower angle may not be below the value in the txtDouble row,
                            // unless both are zero.
                            if (txtLowerAngle.Visible && txtDouble.Visible && (lowerAngle > 0 || doubleType > 0) && lowerAngle < doubleType)
                            {
                                itemName = lblDouble.Text;
                                throw new ErrorCheckException(Resources.Error_007);
                            }

                            // The model is required whenever its row is visible. Index 0 (the
                            // empty entry) or no selection fails.
                            if (cmbModel.Visible && cmbModel.SelectedIndex <= 0)
                            {
                                itemName = lblModel.Text;
                                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? "項目を選択してください。" : "Please Choose model name.");
                            }
                            var position = "0";
                            if (cmbPointPosition.Visible && cmbPointPosition.SelectedIndex == -1)
                            {
                                itemName = lblPosition.Text;
                                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? "項目を選択してください。" : "Please Choose numeric value.");
                            }
                            else
                            {
                                position = cmbPointPosition.Text;
                            }
                            // Throws a FormatException if no position is selected while the
                            // position row is hidden.
                            var digit = int.Parse(cmbPointPosition.Text);
                            // Torques are truncated to the position and then padded to four
                            // integer digits and two decimals. Example: 12.5 gives "0012.50", and
                            // with position 3, 1.2345 truncates to 1.234 and prints as "0001.23".
                            // Angles pad to three digits ("5" gives "005"), and the model index
                            // pads to two ("3" gives "03").
                            settingStrList.Add(new CommandItem(item, cmbPsetID.Text,
                                    string.Format("{0:0000.00}", Floor(upperTorque,digit), digit), 
                                    string.Format("{0:0000.00}", Floor(lowerTorque, digit), digit), 
                                    string.Format("{0:0000.00}", Floor(triggerTorque, digit), digit), 
                                    string.Format("{0:000}", doubleType), 
                                    string.Format("{0:000}", upperAngle),
                                    string.Format("{0:000}", lowerAngle), 
                                    cmbModel.SelectedIndex.ToString("00"),
                                    position
                                    ));

                            // The range check runs after the item is built, on the untruncated
                            // values. A failure still throws before anything is returned.
                            var validateTuple = new List<Tuple<double, string>>()
                            {
                                new Tuple<double, string>(upperTorque, lblUpperTorque.Text),
                                new Tuple<double, string>(lowerTorque, lblLowerTorque.Text),
                                new Tuple<double, string>(triggerTorque, lblTriggerTorque.Text),
                            };
                            foreach (var validateItem in validateTuple)
                            {
                                var validVal = Validate(cmbModel.SelectedIndex, validateItem.Item1, digit);
                                if (validVal > 0)
                                {
                                    itemName = validateItem.Item2;
                                    if (Program.IsCurentCurtureJapanese())
                                    {
                                        throw new ErrorCheckException("0 から " + validVal + " の値を入力してください。");
                                    }
                                    throw new ErrorCheckException("Please enter " + validateItem.Item2 + " is been 0 and " + validVal + " numeric.");
                                }

                            }

                            break;
                    }
                }
            }
            catch (ErrorCheckException ex)
            {
                // Puts the offending field's label and a line break in front of the message.
                // Example: "Upper torque : \r\nPlease Enter numeric value."
                throw new ErrorCheckException(itemName + " : \r\n" + ex.Message);
            }


            // Returns whatever command strings the tool model builds from the single checked item.
            return toolModel.GetSettingCommandList(settingStrList.ToArray());

        }

        public void CheckAllSettingCommandResponse(string[] resCommandList)
        {
            toolModel.CheckErrorResponseCommand(resCommandList);
        }

        public string GetUnitRequestCommand()
        {
            throw new NotSupportedException();
        }

        private void DpForm_PsetID_Shown(object sender, EventArgs e)
        {

            // Loads the current values of the selected Pset once the form is visible. The reply
            // arrives through the callback and fills the controls.
            string[] reqCommandList = GetAllRequestCommand();

            parentForm.SendCommand(reqCommandList, delegate(string[] resCommandList)
            {

                SetAllResponseCommand(resCommandList);

            });

        }


        private void cmbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            SuspendLayout();
            tpnl008.Visible = false;

            var modelPanels = new List<Control>();
            // Maps each model index to the rows it uses. Index 0, or any index with no case,
            // leaves the list empty and hides every model-specific row.
            switch (cmbModel.SelectedIndex)
            {
                case 1: //CEM3-BTA
                    modelPanels = new List<Control>() { tpnl002, tpnl003, tpnl004, tpnl005, tpnl006, tpnl007, tpnl008 };
                    break;
                case 2: // "CEM3-BTD"
                case 3: // "R-CM + FD/FDD":
                case 5: // "R-FHD + FD/FDD":
                case 7: // "STC2-BT":
                case 8: // "HACQSPDY(R-BT)":
                case 9: // "CD5":
                    modelPanels = new List<Control>() { tpnl002, tpnl003, tpnl008 };
                    break;
                case 4: // "R-CM + FDD-AD":
                case 6: // "R-FHD + FDD-AD":
                    modelPanels = new List<Control>() { tpnl002, tpnl003, tpnl006, tpnl007, tpnl008 };
                    break;
                case 10: // "PTA-BT":
                    modelPanels = new List<Control>() { tpnl002, tpnl003, tpnl004, tpnl005, tpnl008, tpnl009 };
                    break;
            }

            var allPanels = new List<Control>() { tpnl002, tpnl003, tpnl004, tpnl005, tpnl006, tpnl007, tpnl008, tpnl009 };
            foreach (var item in allPanels)
            {
                // Rows are matched by control name. Only listed rows are shown, and every other
                // row in allPanels is hidden.
                var findItem = modelPanels.FirstOrDefault(x => x.Name == item.Name);
                if (findItem != null)
                {
                    findItem.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }
            }
            // Positions 0 to 3 are offered for all models, and CD5 adds 4, matching the limits in
            // Validate. Rebinding the list and selecting 0 resets the position on every model
            // change.
            var decimalpart = new int[] { 0, 1, 2, 3 };
            switch (cmbModel.SelectedIndex)
            {
                case 9: // "CD5":
                    decimalpart = new int[] { 0, 1, 2, 3,4 };
                    break;
                default:
                    break;
            }
            cmbPointPosition.DataSource = decimalpart;
            cmbPointPosition.SelectedIndex = 0;

            // Every child of the flow panel is set to the same width as tpnl001. The visible ones
            // are striped in turn, starting with WhiteSmoke, and hidden rows are skipped so the
            // stripes stay alternating.
            var cnt = 1;
            foreach (var item in fpnl001.Controls)
            {

                var ctrl = (Control)item;
                ctrl.Width = tpnl001.Width;

                if (ctrl.Visible)
                {
                    if (cnt % 2 == 1)
                    {
                        ctrl.BackColor = Color.WhiteSmoke;
                    }
                    else if (cnt % 2 == 0)
                    {
                        ctrl.BackColor = Color.White;
                    }
                    cnt++;
                }
            }
            ResumeLayout();

        }

        /// <summary>
        /// Re-truncates the three torque texts to the newly chosen position. Example: "12.345"
        /// becomes "12.3" at position 1. A text that is not a number becomes empty, and with no
        /// selection position 0 truncates to a whole number.
        /// </summary>
        private void cmbPointPosition_SelectedIndexChanged(object sender, EventArgs e)
        {

            int pointPosition = 0;

            double upper = 0;
            double lower = 0;
            double trigger = 0;
            if (cmbPointPosition.SelectedIndex >= 0)
            {
                pointPosition = int.Parse(cmbPointPosition.Text);
            }


            txtUpperTorque.Text = double.TryParse(txtUpperTorque.Text, out upper) ? Floor(upper, pointPosition).ToString() : "";
            txtLowerTorque.Text = double.TryParse(txtLowerTorque.Text, out lower) ? Floor(lower, pointPosition).ToString() : "";
            txtToriggerTorque.Text = double.TryParse(txtToriggerTorque.Text, out trigger) ? Floor(trigger, pointPosition).ToString() : "";

        }

        /// <summary>
        /// Truncates toward negative infinity at the given number of decimals. Example: -1.25 at
        /// one decimal gives -1.3. Scaling a decimal parsed from the value's string means 0.29
        /// times 100 gives exactly 29, where the double product is just under it and would floor to
        /// 28.
        /// </summary>
        private double Floor(double value, int digit)
        {

            if (digit <= 0)
            {
                // Zero or a negative digit count floors to a whole number.
                return Math.Floor(value);
            }

            var scale = (int)Math.Pow(10, digit);
            var decimalValue = decimal.Parse(value.ToString());
            decimalValue *= scale;
            var result = Math.Floor((double)decimalValue);

            return result / scale;

        }
        private void cmbPsetID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new Pset number discards all entered values. Model index 0 hides the model rows,
            // and the position resets to its first entry when the list has any.
            cmbModel.SelectedIndex = (cmbModel.Items.Count > 0) ? 0 : -1;
            txtUpperTorque.Text = "";
            txtLowerTorque.Text = "";
            txtToriggerTorque.Text = "";
            txtDouble.Text = "";
            txtUpperAngle.Text = "";
            txtLowerAngle.Text = "";
            cmbPointPosition.SelectedIndex = (cmbPointPosition.Items.Count > 0) ? 0 : -1;
            // This row is also hidden here, whether or not the model change above raised its
            // handler.
            tpnl008.Visible = false;
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            cmbModel.SelectedIndex = 0;
            txtUpperTorque.Text = "";
            txtLowerTorque.Text = "";
            txtToriggerTorque.Text = "";
            txtDouble.Text = "";
            txtUpperAngle.Text = "";
            txtLowerAngle.Text = "";
            cmbPointPosition.SelectedIndex = 0;
            lblSetTorque.Text = "";

            // Sends an all-zero setting for the current Pset: torques "0000.00", angles "000",
            // model "00" and position "0".
            string[] settingCmd = toolModel.GetSettingCommandList(new CommandItem[] {
                    new CommandItem(SettingValueEnum.PsetID, cmbPsetID.Text,
                        string.Format("{0:0000.00}", 0), 
                        string.Format("{0:0000.00}", 0), 
                        string.Format("{0:0000.00}", 0), 
                        string.Format("{0:000}",0), string.Format("{0:000}", 0),
                        string.Format("{0:000}", 0), "00","0")
                });
            parentForm.SendCommand(settingCmd, delegate (string[] responseCommand) {
                try
                {
                    // A failed reply check is logged and then rethrown as Error_001 from inside
                    // the callback.
                    CheckAllSettingCommandResponse(responseCommand);
                }
                catch (Exception ex)
                {
                    ErrorLog.Write(ex);
                    throw new ErrorCheckException(Resources.Error_001);
                }
            });
            
        }

        private void txtTorque_Leave(object sender, EventArgs e)
        {

            // Runs when focus leaves either torque box, so the set torque follows both edits.
            CalcSetTorque();

        }

        private void tpnl009_VisibleChanged(object sender, EventArgs e)
        {

            // The row is shown only for model index 10. It is recomputed when it appears, because
            // its label may be stale from earlier edits.
            if (tpnl009.Visible)
            {
                CalcSetTorque();
            }

        }
    }
}
