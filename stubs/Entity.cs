// 替身：代替厂商共享库 Garretor.Entities 中的实体基类，本仓库不含该库。
using System;

namespace Garretor.Entities
{
    /// <summary>
    /// 实体基类
    /// </summary>
    public class Entity
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreationTime { get; set; }
    }
}
