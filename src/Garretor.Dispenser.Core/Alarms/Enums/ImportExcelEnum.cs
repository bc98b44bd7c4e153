using System;
namespace Garretor.Dispenser.Enums
{
    /// <summary>
    /// Each value is a separate bit, so present header columns combine into one mask, e.g. ColType
    /// | ColAlarmId = 18.
    /// </summary>
    [Flags]
    public enum AlarmRealField
    {
        /// <summary>
        /// 表头设置的序号列
        /// </summary>
        ColRowNum = 1,
        /// <summary>
        /// 表头设置的报警类型列
        /// </summary>
        ColType = 2,
        /// <summary>
        /// 表头设置的程序号列
        /// </summary>
        ColPorgramNum = 4,
        /// <summary>
        /// 表头设置的对象号列
        /// </summary>
        ColSubIndex = 8,
        /// <summary>
        /// 表头设置的报警ID列
        /// </summary>
        ColAlarmId = 16,
        /// <summary>
        /// 表头设置的级别列
        /// </summary>
        ColLevel = 32,
        /// <summary>
        /// 表头设置的标题列
        /// </summary>
        ColTitle = 64,
        /// <summary>
        /// 表头设置的报警产生时间列
        /// </summary>
        ColAlarmTime = 128,
    }
}
