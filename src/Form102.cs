using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IXDETEC
{
    public partial class Form102 : Form
    {
        #region ComboBox内のアイテム
        /// <summary>
        /// Combo entry. ToString supplies the shown text, while EnglishName is the value saved to
        /// settings, so the stored language is the same whichever UI language is active.
        /// </summary>
        private class ShowComboBoxItem
        {
            /// <summary>
            /// コンボボックス表示名を取得します。
            /// </summary>
            public string DisplayName { get; private set; }
            /// <summary>
            /// 英語名を取得します。
            /// </summary>
            public string EnglishName { get; private set; }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="displayName">表表示名</param>
            /// <param name="englishName">英語名</param>
            public ShowComboBoxItem(string displayName, string englishName)
            {
                this.DisplayName = displayName;
                this.EnglishName = englishName;
            }

            /// <summary>
            /// コンボボックスアイテム表示名を返します。
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                return this.DisplayName;
            }
        }
        #endregion

        private ShowComboBoxItem m_showName_eng = null;
        private ShowComboBoxItem m_showName_ja = null;

        /// <summary>
        /// 言語設定フォームのコンストラクタ
        /// </summary>
        public Form102()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームイベント FormLoadイベント
        /// </summary>
        /// <param name="sender">イベントレバーしたオブジェクト</param>
        /// <param name="e">イベント</param>
        private void Form102_Load(object sender, EventArgs e)
        {
            // サイズ
            this.MaximumSize = this.Size;
            // Equal minimum and maximum sizes lock the dialog at its designed size.
            this.MinimumSize = this.Size;

            int selectIndex = -1;

            //英語名の取得
            if (Program.IsCurentCurtureJapanese())
            {
                m_showName_eng = new ShowComboBoxItem("英語", "English");
                m_showName_ja = new ShowComboBoxItem("日本語", "Japanese");

                // Items are added English first, then Japanese, so index 1 preselects Japanese and
                // 0 selects English. Keep this in step with the Add order below.
                selectIndex = 1;
            }
            else
            {
                m_showName_eng = new ShowComboBoxItem("English", "English");
                m_showName_ja = new ShowComboBoxItem("Japanese", "Japanese");

                selectIndex = 0;
            }

            cmb001.Items.Add(m_showName_eng);
            cmb001.Items.Add(m_showName_ja);

            // Must come after the Adds, because setting any index other than -1 on an empty list
            // throws.
            cmb001.SelectedIndex = selectIndex;

        }

        /// <summary>
        /// フォームイベント btn002 Clickイベント
        /// </summary>
        /// <param name="sender">イベントレバーしたオブジェクト</param>
        /// <param name="e">イベント</param>
        private void btn002_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// フォームイベント btn001 Clickイベント
        /// </summary>
        /// <param name="sender">イベントレバーしたオブジェクト</param>
        /// <param name="e">イベント</param>
        private void btn001_Click(object sender, EventArgs e)
        {
            //設定を記録する
            StringBuilder stb = new StringBuilder();

            stb.AppendLine(Properties.Resources.Form102_001);
            stb.AppendLine(Properties.Resources.Form102_002);

            ShowComboBoxItem selectedItem = (ShowComboBoxItem)this.cmb001.SelectedItem;

            // Null only when nothing is selected. The saved setting is then left as it was, but
            // the restart prompt is still shown.
            if(selectedItem != null)
            { 
                Properties.Settings.Default.Language = selectedItem.EnglishName;

                Properties.Settings.Default.Save();
            }
            
            
            // The choice is already saved, so Cancel only defers it to the next launch, while OK
            // closes with DialogResult.OK and Form001 restarts once this modal loop has ended.
            DialogResult result = FlatMessageBox.Show(this, stb.ToString(), MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.Close();
            }

        }
    }
}
