namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// KComboBox 的选项（显示 KText，携带 KModel），即 WTabControl.KComboBoxItemEx
    /// </summary>
    public class KComboBoxItem : WTabControl.KComboBoxItemEx
    {
    }
}
