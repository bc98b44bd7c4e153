/*
 * Report time-slicing choices stored as ushort, each with a Description text that GetDescription
 * returns.
 */
using System.ComponentModel;

namespace Garretor.Dispenser.Enums
{
    public enum AlarmReportSegmentType : ushort
    {
        [Description("按时")]
        Hour = 1,
        [Description("按天")]
        Day = 2,
        [Description("按周")]
        Week = 3,
        [Description("按月")]
        Month = 4,
        [Description("不切片")]
        NotSplite = 5,
    }
}
