// 替身：代替厂商仓储库 Garretor.Repositories 中的仓储接口，本仓库不含该库。
namespace Garretor.Repositories
{
    /// <summary>
    /// 数据仓库接口
    /// </summary>
    public interface IRepository
    {
    }
}
