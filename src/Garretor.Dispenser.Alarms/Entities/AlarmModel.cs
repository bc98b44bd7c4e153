/*
 * Holds one row of an alarm definition, and its ExportAttribute settings drive
 * ConvertBindingListToArray. Id and RowNum are marked Ignore, so they never reach the output.
 * Every other property is exported under its Alias header. The Order values run 1 to 12 without
 * gaps, but the converter shown reads only Alias and Ignore and keeps property order. New
 * properties default to a ResetAddress of "-1" and an ALCD of 1.
 */
using System;
using System.ComponentModel;
using Garretor.Dispenser.DataExchange;

namespace Garretor.Dispenser.Entities.Alarms
{
    public class AlarmModel
    {
        /// <summary>
        /// Ignored properties are dropped from the exported array, so the 14 properties give 12
        /// output columns.
        /// </summary>
        [Export(Ignore = true)]
        public Int64 Id { get; set; }
        [Export(Ignore = true)]
        public int RowNum { get; set; }
        /// <summary>
        /// 报警类型
        /// </summary>
        [Export(Alias = "报警类型", Order = 1)]
        public byte Type { get; set; }

        /// <summary>
        /// 程序号 0：数据库DbID=1000 1-17：DbId=1001
        /// </summary>
        [Export(Alias = "程序号", Order = 2)]
        public byte PorgramNum { get; set; }

        /// <summary>
        /// 对象号 对应部件Index
        /// </summary>
        [Export(Alias = "对象号", Order = 3)]
        public byte SubIndex { get; set; }

        /// <summary>
        /// Unit
        /// </summary>
        [Export(Alias = "UnitID", Order = 5)]
        public byte UnitId { get; set; }

        /// <summary>
        /// 报警ID
        /// </summary>
        [Export(Alias = "报警ID", Order = 6)]
        public string AlarmId { get; set; }

        /// <summary>
        /// 报警中文描述
        /// </summary>
        [Export(Alias = "报警(中文)", Order = 8)]
        public string TitleCN { get; set; }

        /// <summary>
        /// 报警英文描述
        /// </summary>
        [Export(Alias = "报警(英文)", Order = 9)]
        public string TitleEN { get; set; }

        /// <summary>
        /// 中文注释
        /// </summary>
        [Export(Alias = "注释(中文)", Order = 10)]
        public string DescribeCN { get; set; }

        /// <summary>
        /// 英文注释
        /// </summary>
        [Export(Alias = "注释(英文)", Order = 11)]
        public string DescribeEN { get; set; }

        /// <summary>
        /// 报警分类
        /// </summary>
        [Export(Alias = "归类", Order = 12)]
        public string Category { get; set; }

        /// <summary>
        /// 复位MAC地址
        /// </summary>
        [Export(Alias = "复位", Order = 4)]
        public string ResetAddress { get; set; } = "-1";

        /// <summary>
        /// 报警级别，默认ALCD=1
        /// </summary>
        [Export(Alias = "ALCD", Order = 7)]
        public byte ALCD { get; set; } = 1;
    }
}
