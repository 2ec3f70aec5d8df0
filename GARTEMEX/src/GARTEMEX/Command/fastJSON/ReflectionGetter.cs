namespace GARTEMEX.Command.fastJSON
{
    /// <summary>
    /// 反射取值委托（Getters 使用）
    /// </summary>
    internal sealed class Reflection
    {
        public delegate object GenericGetter(object obj);
    }
}
