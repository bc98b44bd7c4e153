using System;
using Garretor.Dispenser.Enums;
using Garretor.Entities;

namespace Garretor.Dispenser.Entities.Alarms {
    /// <summary>
    /// Adds status and reset time to all AlarmEntity fields.
    /// </summary>
    public class AlarmLogEntity : AlarmEntity {

        /// <summary>
        /// 历史报警状态
        /// </summary>
        public AlarmStatus Status { get; set; }

        /// <summary>
        /// 复位时间
        /// </summary>
        public DateTime? ResetTime { get; set; }
    }

    /// <summary>
    /// Copying from AlarmLogEntity with CopyByName fills AlarmId, ResetAddress, UnitId, Status,
    /// PorgramNum, SubIndex and ResetTime. Type is a string here but a byte there, so it stays
    /// null. Level and Title have no same-named source. Cost is written by ExportToExcelByStream
    /// with a day prefix when it spans a day or more.
    /// </summary>
    public class AlarmLogModel {
        /// <summary>
        /// 序号
        /// </summary>
        public int RowNum {get;set;}

        /// <summary>
        /// 报警ID
        /// </summary>
        public string AlarmId { get; set; }

        /// <summary>
        /// 复位MAC地址
        /// </summary>
        public string ResetAddress { get; set; } = "0";

        /// <summary>
        /// Unit
        /// </summary>
        public byte UnitId { get; set; }

        /// <summary>
        /// 历史报警状态
        /// </summary>
        public AlarmStatus Status { get; set; }

        /// <summary>
        /// 历史报警状态
        /// </summary>
        public string StatusString { get; set; }

        /// <summary>
        /// 报警级别
        /// </summary>
        public string Level { get; set; }

        /// <summary>
        /// 报警标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 报警描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 报警类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 程序号 0：数据库DbID=1000 1-17：DbId=1001
        /// </summary>
        public byte PorgramNum { get; set; }

        /// <summary>
        /// 对象号 对应部件Index
        /// </summary>
        public byte SubIndex { get; set; }

        /// <summary>
        /// 历史报警产生时间
        /// </summary>
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// 复位时间
        /// </summary>
        public DateTime? ResetTime { get; set; }

        /// <summary>
        /// 占用时间
        /// </summary>
        public TimeSpan? Cost { get; set; }
    }

    /// <summary>
    /// Type is a byte here, unlike the string Type on AlarmLogModel, so CopyByName between the two
    /// skips it. Status, AlarmId, PorgramNum, SubIndex and Cost match by name and type. A null Cost
    /// is exported as "/".
    /// </summary>
    public class AlarmLogStatistics
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int RowNum { get; set; }

        /// <summary>
        /// 报警ID
        /// </summary>
        public string AlarmId { get; set; }

        /// <summary>
        /// 档案的产生状态
        /// </summary>
        public AlarmStatus Status { get; set; }

        /// <summary>
        /// 报警级别
        /// </summary>
        public string Level { get; set; }

        /// <summary>
        /// 报警标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 报警描述
        /// </summary>
        public string Describe { get; set; }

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
        /// 检索时间段内报警总数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 检索时间段内占比
        /// </summary>
        public float Ratio { get; set; }

        /// <summary>
        /// 占用时间
        /// </summary>
        public TimeSpan? Cost { get; set; }
    }
}
