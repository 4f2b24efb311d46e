namespace IXDETEC.CustomControl.OKNGCheckBox
{
    /// <summary>
    /// OK/NGを選択するコントロール
    /// 値のインデックスは OK = 0、NG = 1、未選択 = -1 です。
    /// </summary>
    class OKNGCheckBox : ONOFFCheckBox.ONOFFCheckBox
    {
        public OKNGCheckBox()
            : base("NG", "OK")
        {
        }
    }
}
