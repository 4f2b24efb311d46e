/*
 * Extends TextBox with a selectable keystroke filter and with getters that check and convert its
 * Text. Setting InputRestriction attaches one of the static KeyPress handlers and detaches the
 * others. Each handler sets e.Handled to discard a character the mode does not allow, while
 * control characters always pass. The Get...OnErrorCheck methods trim or read Text, parse it and
 * test its length or limits, throwing ErrorCheckException on failure. The message is Japanese or
 * English as chosen by Program.IsCurentCurtureJapanese, or comes from a resource string. The
 * filters act only on typed characters, so the getters still check whatever Text holds.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using IXDETEC.Classes.GeneralClasses;

namespace IXDETEC.CustomControl
{
    public class InputRestrictionTextBox : TextBox
    {
        /// <summary>
        /// Mode last assigned. The default None attaches no handler.
        /// </summary>
        private InputRestrictionEnum _inputRestriction = InputRestrictionEnum.None;

        public enum InputRestrictionEnum
        {
            None,               //入力制限なし
            NumberOnly,         //数字のみ
            DoubleOnly,         // 小数付き数字のみ
            AlphabetOnly,       //アルファベットのみ
            Alphabet_Number,    //アルファベット・数字
            UpperAlphabet_Number//アルファベット・数字(半角英字を大文字化する)
        };

        /// <summary>
        /// Designer pattern: disposes the components container together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        public InputRestrictionTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the control to container makes that container dispose it when the container
        /// itself is disposed.
        /// </summary>
        public InputRestrictionTextBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        [System.ComponentModel.CategoryAttribute("Appearance"), System.ComponentModel.Description("TextBoxに入力制限をかけます。")]
        public InputRestrictionEnum InputRestriction
        {
            get { return this._inputRestriction; }
            // Each mode removes the handlers it does not use and adds its own. Removing a handler
            // that is not attached does nothing, and a new delegate for the same static method
            // counts as equal, so the removals work without keeping the delegate objects.
            // Restricted modes disable the IME, while None leaves the IME mode uncontrolled.
            set
            {
                this._inputRestriction = value;

                switch (value)
                {
                    case InputRestrictionEnum.None:
                        this.ImeMode = ImeMode.NoControl;
                        this.KeyPress -= new KeyPressEventHandler(NumberOnly);
                        this.KeyPress -= new KeyPressEventHandler(DecimalOnly);
                        this.KeyPress -= new KeyPressEventHandler(AlphabetOnly);
                        this.KeyPress -= new KeyPressEventHandler(AlphabetAndNumber);
                        this.KeyPress -= new KeyPressEventHandler(UpperAlphabetAndNumber);
                        break;
                    case InputRestrictionEnum.NumberOnly:
                        this.ImeMode = ImeMode.Disable;
                        this.KeyPress += new KeyPressEventHandler(NumberOnly);
                        this.KeyPress -= new KeyPressEventHandler(DecimalOnly);
                        this.KeyPress -= new KeyPressEventHandler(AlphabetOnly);
                        this.KeyPress -= new KeyPressEventHandler(AlphabetAndNumber);
                        this.KeyPress -= new KeyPressEventHandler(UpperAlphabetAndNumber);
                        break;
                    case InputRestrictionEnum.DoubleOnly:
                        this.ImeMode = ImeMode.Disable;
                        this.KeyPress -= new KeyPressEventHandler(NumberOnly);
                        this.KeyPress += new KeyPressEventHandler(DecimalOnly);
                        this.KeyPress -= new KeyPressEventHandler(AlphabetOnly);
                        this.KeyPress -= new KeyPressEventHandler(AlphabetAndNumber);
                        this.KeyPress -= new KeyPressEventHandler(UpperAlphabetAndNumber);
                        break;
                    case InputRestrictionEnum.AlphabetOnly:
                        this.ImeMode = ImeMode.Disable;
                        this.KeyPress -= new KeyPressEventHandler(NumberOnly);
                        this.KeyPress -= new KeyPressEventHandler(DecimalOnly);
                        this.KeyPress += new KeyPressEventHandler(AlphabetOnly);
                        this.KeyPress -= new KeyPressEventHandler(AlphabetAndNumber);
                        this.KeyPress -= new KeyPressEventHandler(UpperAlphabetAndNumber);
                        break;
                    case InputRestrictionEnum.Alphabet_Number:
                        this.ImeMode = ImeMode.Disable;
                        this.KeyPress -= new KeyPressEventHandler(NumberOnly);
                        this.KeyPress -= new KeyPressEventHandler(DecimalOnly);
                        this.KeyPress -= new KeyPressEventHandler(AlphabetOnly);
                        this.KeyPress += new KeyPressEventHandler(AlphabetAndNumber);
                        this.KeyPress -= new KeyPressEventHandler(UpperAlphabetAndNumber);
                        break;
                    // This case adds its own handler but removes only three of the others: an
                    // AlphabetAndNumber handler attached before stays attached. As in every case,
                    // assigning the same mode twice attaches its handler twice.
                    case InputRestrictionEnum.UpperAlphabet_Number:
                        this.ImeMode = ImeMode.Disable;
                        this.KeyPress -= new KeyPressEventHandler(NumberOnly);
                        this.KeyPress -= new KeyPressEventHandler(DecimalOnly);
                        this.KeyPress -= new KeyPressEventHandler(AlphabetOnly);
                        this.KeyPress += new KeyPressEventHandler(UpperAlphabetAndNumber);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Parses first, so format and digit errors are reported before any limit check. Next,
        /// reversed limits are rejected with ArgumentException, and finally lowLimit &lt;= value
        /// &lt;= highLimit is required, bounds included. Limits in the message use the "0.0#"
        /// format, so 10 shows as "10.0" and 2.25 as "2.25".
        /// </summary>
        public double GetDoubleOnErrorCheck(double highLimit, double lowLimit, int onDigit = 0)
        {
            double value = GetDoubleOnErrorCheck(onDigit);

            if (highLimit < lowLimit)
            {
                throw new ArgumentException("highLimit and lowLimit are \r\nreversed.");
            }
            if (value < lowLimit || highLimit < value)
            {
                if (Program.IsCurentCurtureJapanese())
                {
                    throw new ErrorCheckException(lowLimit.ToString("0.0#") + "から" + highLimit.ToString("0.0#") + "の範囲で入力してください。");
                }
                else
                {
                    throw new ErrorCheckException("This setting \r\nvalue must be between \r\n" + lowLimit.ToString("0.0#") + " and " + highLimit.ToString("0.0#") + ".");
                }
            }
            return value;
        }

        /// <summary>
        /// Rejects text ending in ".". When onDigit is positive, it also rejects more than onDigit
        /// digits after the first ".": with onDigit 2, "3.141" splits into "3" and "141", and a
        /// length of 3 exceeds 2. onDigit 0 skips the digit count. Empty or non-numeric text fails
        /// the parse.
        /// </summary>
        public double GetDoubleOnErrorCheck(int onDigit = 0)
        {
            // The checks below look for "."; it is replaced by the culture's decimal separator
            // only for the parse.
            string text = this.Text.Trim();

            if (text.EndsWith("."))
            {
                throw new ErrorCheckException(Properties.Resources.InputResTxt_001);
            }

            if (0 < onDigit)
            {
                string[] values = text.Split('.');
                if (1 != values.Length)
                {
                    if (onDigit < values[1].Length)
                    {
                        if (Program.IsCurentCurtureJapanese())
                        {
                            throw new ErrorCheckException("小数点以下は" + onDigit.ToString() + "桁以内で入力してください。");
                        }
                        else
                        {
                            throw new ErrorCheckException("Enter within " + onDigit.ToString() + " digit \r\nafter the decimal point.");
                        }
                    }
                }
            }

            double result;
            // In a culture whose decimal separator is ",", "1.5" becomes "1,5" before parsing and
            // yields 1.5.
            if (!double.TryParse(text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out result))
            {
                throw new ErrorCheckException(Properties.Resources.InputResTxt_002);
            }
            return result;
        }

        /// <summary>
        /// Runs the single-value checks first, then an inclusive range test; the limits are not
        /// checked for order. With onDigit set, the message pads the limits to that width, so
        /// onDigit 3 shows lowLimit 5 as "005".
        /// </summary>
        public int GetIntOnErrorCheck(int highLimit, int lowLimit, int onDigit = 0)
        {
            int value = GetIntOnErrorCheck(onDigit);
            if (value < lowLimit || highLimit < value)
            {
                if (Program.IsCurentCurtureJapanese())
                {
                    if (onDigit == 0)
                    {
                        throw new ErrorCheckException(lowLimit.ToString() + "から" + highLimit.ToString() + "の範囲で入力してください。");
                    }
                    else
                    {
                        string format = "";
                        // Builds onDigit zeros as a custom numeric format, "000" for 3, which pads
                        // shorter numbers with leading zeros.
                        for (int index = 0; index < onDigit; index++)
                        {
                            format += "0";
                        }
                        throw new ErrorCheckException(lowLimit.ToString(format) + "から" + highLimit.ToString(format) + "の範囲で入力してください。");
                    }
                }
                else
                {
                    if (onDigit == 0)
                    {
                        throw new ErrorCheckException("This setting \r\nvalue must be between \r\n" + lowLimit.ToString() + " and " + highLimit.ToString() + ".");
                    }
                    else
                    {
                        string format = "";
                        for (int index = 0; index < onDigit; index++)
                        {
                            format += "0";
                        }
                        throw new ErrorCheckException("This setting \r\nvalue must be between \r\n" + lowLimit.ToString(format) + " and " + highLimit.ToString(format) + ".");
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// With a nonzero onDigit, the trimmed text must have exactly that many characters, leading
        /// zeros included. For onDigit 3, "007" passes and parses to 7, while "7" fails the length
        /// check. The text must then parse as an int, so empty text or a value beyond the int range
        /// fails with the resource message.
        /// </summary>
        public int GetIntOnErrorCheck(int onDigit = 0)
        {
            string text = this.Text.Trim();
            if (0 != onDigit)
            {
                if (text.Length != onDigit)
                {
                    if (Program.IsCurentCurtureJapanese())
                    {
                        throw new ErrorCheckException("数値は" + onDigit.ToString() + "桁で入力してください。");
                    }
                    else
                    {
                        throw new ErrorCheckException("Enter a numeric value \r\nwith " + onDigit.ToString() + " digit.");
                    }
                }
            }
            int result;
            if (!int.TryParse(text, out result))
            {
                throw new ErrorCheckException(Properties.Resources.InputResTxt_002);
            }
            return result;
        }

        /// <summary>
        /// Measures Text, trimmed when isTrim is true, against the limits. When minCount equals
        /// maxCount, a wrong length gets the exact-length message: with 4 and 4, "abc" is reported
        /// as needing 4 characters. Otherwise the length must lie between minCount and maxCount
        /// inclusive. Returns the checked, possibly trimmed, string.
        /// </summary>
        public string GetStringOnErrorCheck(int maxCount, int minCount, bool isTrim)
        {
            string result = this.Text;
            if (isTrim)
            {
                result = result.Trim();
            }

            if (minCount == maxCount)
            {
                if (result.Length != minCount)
                {
                    if (Program.IsCurentCurtureJapanese())
                    {
                        throw new ErrorCheckException(minCount.ToString() + "文字で入力してください。");
                    }
                    else
                    {
                        throw new ErrorCheckException("Please enter \r\n" + minCount.ToString() + " character.");
                    }
                }
            }
            if (result.Length < minCount || maxCount < result.Length)
            {
                if (Program.IsCurentCurtureJapanese())
                {
                    throw new ErrorCheckException(minCount.ToString() + "文字から" + maxCount.ToString() + "文字の範囲で入力してください。");
                }
                else
                {
                    throw new ErrorCheckException("Enter between \r\n" + minCount.ToString() + " and " + maxCount.ToString() + " characters.");
                }
            }

            return result;
        }

        /// <summary>
        /// ユーザーが数字以外の値を入力した場合は無視する
        /// </summary>
        /// <remarks>使い方: tb.KeyPress += NumberOnly;</remarks>
        public static void NumberOnly(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace are always let through, so editing keys keep
            // working under the filter.
            if (Char.IsControl(e.KeyChar)) { e.Handled = false; return; }

            // The pattern accepts only ASCII 0 to 9. Setting Handled to true makes the TextBox
            // drop the character.
            if (Regex.Match(e.KeyChar.ToString(), @"^[0-9]+$").Success)
            {
                e.Handled = false;
            }
            else
            {
                // 数字としては扱わない
                e.Handled = true;
            }
        }

        /// <summary>
        /// ユーザーが数字以外の値を入力した場合は無視する
        /// </summary>
        /// <remarks>使い方: tb.KeyPress += NumberOnly;</remarks>
        public static void DecimalOnly(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar)) { e.Handled = false; return; }

            if (Regex.Match(e.KeyChar.ToString(), @"^[0-9]+$").Success)
            {
                e.Handled = false;
            }
            else
            {
                // A "." passes only while the box's whole Text contains none, so at most one
                // decimal point can be typed.
                if (e.KeyChar == '.')
                {
                    // sender must be a TextBox, because the handler casts it to read the current
                    // Text.
                    TextBox tb = (TextBox)sender;
                    if (tb.Text.IndexOf('.') < 0)
                    {
                        e.Handled = false;
                        return;
                    }
                }
                // 数字としては扱わない
                e.Handled = true;
            }
        }

        /// <summary>
        /// アルファベットのみ文字として認識
        /// </summary>
        public static void AlphabetOnly(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar)) { e.Handled = false; return; }

            // Only ASCII letters a to z and A to Z pass; digits, spaces and symbols are dropped.
            if (Regex.Match(e.KeyChar.ToString(), @"^[a-zA-Z]+$").Success)
            {
                e.Handled = false;
            }
            else
            {
                // アルファベットとしては扱わない
                e.Handled = true;
            }
        }

        /// <summary>
        /// アルファベットと数字のみ文字として認識
        /// </summary>
        public static void AlphabetAndNumber(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar)) { e.Handled = false; return; }

            // Same filter as AlphabetOnly with ASCII digits added.
            if (Regex.Match(e.KeyChar.ToString(), @"^[a-zA-Z0-9]+$").Success)
            {
                e.Handled = false;
            }
            else
            {
                // アルファベット・数字としては扱わない
                e.Handled = true;
            }
        }

        /// <summary>
        /// アルファベットと数字のみ文字として認識(アルファベット小文字が大文字に変換される)
        /// </summary>
        public static void UpperAlphabetAndNumber(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar)) { e.Handled = false; return; }

            if (Regex.Match(e.KeyChar.ToString(), @"^[a-zA-Z0-9]+$").Success)
            {
                // Replacing KeyChar changes the character the TextBox inserts, so a typed "a"
                // appears as "A". ToUpper leaves digits unchanged.
                e.KeyChar = Char.ToUpper(e.KeyChar);
                e.Handled = false;
            }
            else
            {
                // アルファベットとしては扱わない
                e.Handled = true;
            }
        }

    }
}
