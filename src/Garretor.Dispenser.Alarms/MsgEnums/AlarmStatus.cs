using System.ComponentModel;
namespace Garretor.Dispenser.Enums
{
    /// <summary>
    /// 报警状态
    /// </summary>
    public enum AlarmStatus
    {
        /// <summary>
        /// 报警产生
        /// </summary>
        [Description("报警产生")]
        In = 0,
        /// <summary>
        /// 报警复位
        /// </summary>
        [Description("报警复位")]
        Reset = 1,
    }
}
