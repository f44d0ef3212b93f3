namespace FunctionExpand
{
    /// <summary>
    /// 插件接口：记事本程序与插件dll共用的约定
    /// </summary>
    public interface IPlug
    {
        //处理输入框中的文本，返回处理后的文本
        string ProcessText(string text);
    }
}
