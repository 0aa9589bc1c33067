namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 存储过程的 @DataAction：0 增加，1 修改，2 删除
    /// </summary>
    public enum DataAction
    {
        Add = 0,
        Edit = 1,
        Del = 2
    }
}
