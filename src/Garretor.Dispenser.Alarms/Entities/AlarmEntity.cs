using System;
using Garretor.Entities;

namespace Garretor.Dispenser.Entities.Alarms {
    public class AlarmEntity : Entity {

        /// <summary>
        /// 报警类型
        /// </summary>
        public byte Type { get; set; }

        /// <summary>
        /// 程序号 0：数据库DbID=1000 1-17：DbId=1001
        /// </summary>
        public byte PorgramNum { get; set; }

        /// <summary>
        /// 对象号 对应部件Index
        /// </summary>
        public byte SubIndex { get; set; }

        /// <summary>
        /// 复位MAC地址
        /// </summary>
        public string ResetAddress { get; set; }

        /// <summary>
        /// Unit
        /// </summary>
        public byte UnitId { get; set; }

        /// <summary>
        /// 报警ID
        /// </summary>
        public string AlarmId { get; set; }

        /// <summary>
        /// 报警级别
        /// </summary>
        public byte ALCD { get; set; }

        /// <summary>
        /// 报警分类
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// 中文描述
        /// </summary>
        public string TitleCN { get; set; }

        /// <summary>
        /// Obsolete does not stop CopyByName, which still copies this to same-named string
        /// properties.
        /// </summary>
        [Obsolete]
        public string TitleEN { get; set; }

        /// <summary>
        /// 中文注释
        /// </summary>
        public string DescribeCN { get; set; }

        [Obsolete]
        public string DescribeEN { get; set; }
    }
}
