namespace Garretor.Dispenser.Managers.SQLiteManagers
{
    /// <summary>
    /// SQLite数据管理接口
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    public interface ISQLiteManager<T>
    {
    }
}
