namespace GARTEMEX.Common
{
    /// <summary>
    /// 公共常量与方法（FrmMain 以 using static 引入）
    /// </summary>
    public static class PublicCommon
    {
    }
}
