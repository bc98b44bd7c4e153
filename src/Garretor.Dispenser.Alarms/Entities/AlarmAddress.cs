using System;

namespace Garretor.Dispenser.Entities.Alarms
{
    /// <summary>
    /// 报警状态，报警地址位
    /// </summary>
    public struct AlarmAddress
    {
        /// <summary>
        /// 报警类型
        /// </summary>
        public byte Type;
        /// <summary>
        /// 程序号
        /// </summary>
        public byte PorgramNum;
        /// <summary>
        /// 对象号
        /// </summary>
        public byte SubIndex;
    }
}
