/*
 * Lets the user pick one unit from the array passed to the constructor; OK stores the item at the
 * combo box's index in SelectedEnum, which otherwise keeps its default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDETEC.Enums;

namespace IXDETEC
{
    /// <summary>
    /// 在线测出项选择窗
    /// </summary>
    public partial class Form104 : Form
    {
        public UnitEnum SelectedEnum { get; private set; }

        UnitEnum[] m_itemList = null;

        /// <summary>
        /// 在线测出项选择窗
        /// </summary>
        /// <param name="itemList">列表</param>
        public Form104(UnitEnum[] itemList)
        {
            InitializeComponent();

            this.m_itemList = itemList;
        }

        private void Form104_Load(object sender, EventArgs e)
        {
            // A null or empty list is rejected as the form loads, because setting SelectedIndex to
            // 0 below needs at least one item.
            if (m_itemList == null || m_itemList.Length <= 0 )
            {
                throw new ArgumentException();
            }
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size; 
            // Items are added in array order, so a combo index maps straight back into m_itemList.
            foreach (var item in m_itemList)
            {
                cmb001.Items.Add(UnitEnumUtils.ShowName(item));
            }
            cmb001.SelectedIndex = 0;
        }

        private void btn001_Click(object sender, EventArgs e)
        {
            this.SelectedEnum = m_itemList[ cmb001.SelectedIndex];
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

 
    }
}
