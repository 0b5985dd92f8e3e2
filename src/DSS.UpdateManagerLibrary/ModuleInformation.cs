namespace DSS.UpdateManagerLibrary
{
    /// <summary>
    /// 模块信息
    /// </summary>
    public class ModuleInformation
    {
    }
}
