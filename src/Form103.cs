/*
 * Lets the user pick one tool model from the array passed to the constructor; OK stores the item
 * at the combo box's index in SelectedEnum, which otherwise keeps its default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDETEC.Enums;

namespace IXDETEC
{
    /// <summary>
    /// 检具检定Form，用来选择检具类型
    /// </summary>
    public partial class Form103 : Form
    {
        public ToolModelItem SelectedEnum { get; private set; }

        ToolModelItem[] m_itemList = null;
        /// <summary>
        /// 检具检定选择窗
        /// </summary>
        /// <param name="itemList">检具类型列表</param>
        public Form103(ToolModelItem[] itemList)
        {
            InitializeComponent();

            m_itemList = itemList;
        }

        private void Form103_Load(object sender, EventArgs e)
        {
            // A null or empty list is rejected as the form loads, because setting SelectedIndex to
            // 0 below needs at least one item.
            if (m_itemList == null || m_itemList.Length <= 0)
            {
                throw new ArgumentException();
            }
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
            // Items are added in array order, so a combo index maps straight back into m_itemList.
            foreach(var item in m_itemList)
            {
                cmb001.Items.Add(ToolModelEnumUtils.ShowName(item));
            }
            cmb001.SelectedIndex = 0;
        }

        private void btn001_Click(object sender, EventArgs e)
        {

            this.SelectedEnum = m_itemList[cmb001.SelectedIndex];
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

        }
    }
}
