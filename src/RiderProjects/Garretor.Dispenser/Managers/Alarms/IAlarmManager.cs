using Garretor.Dispenser.Entities.Alarms;
using Garretor.Dispenser.Managers.SQLiteManagers;
using Garretor.Repositories;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Garretor.Dispenser.Managers.Alarms
{
    /// <summary>
    /// 报警管理接口
    /// </summary>
    public interface IAlarmManager : ISQLiteManager<AlarmLogEntity>
    {
        /// <summary>
        /// Has a setter, so any holder of this interface can replace the whole config object, not
        /// only edit its fields.
        /// </summary>
        AlarmConfig AlarmConfig { get; set; }

        /// <summary>
        /// 报警数据库仓库
        /// </summary>
        IRepository AlarmRepository { get; }

        /// <summary>
        /// 是否为只读模式
        /// </summary>
        bool IsReadOnlyMode { get; set; }

        #region UI Local Language
        /// <summary>
        /// 设置只读模式
        /// <para>开启只读模式后emit hooks的报警事件将不会被fire</para>
        /// </summary>
        /// <param name="isReadOnly">是否为只读模式</param>
        void SetReadOnlyMode(bool isReadOnly = true);

        /// <summary>
        /// 当只读模式变化时的回调函数
        /// </summary>
        /// <param name="value">已变化的只读模式</param>
        Action<bool> OnReadOnlyModeChanged { get; set; }

        /// <summary>
        /// 报警类型字典
        /// </summary>
        ConcurrentDictionary<byte, string> AlarmType_Value2LocalName { get; set; }

        /// <summary>
        ///  报警类型键值对美化集合
        /// </summary>
        IList<KeyValuePair<string, byte>> AlarmType_KeyValuePairList { get; set; }

        /// <summary>
        /// 加载默认报警类型
        /// </summary>
        /// <param name="setLanguage"></param>
        void LoadDefaultAlarmType(string setLanguage = null);

        /// <summary>
        /// 获取本地化string值
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns>本地化string值</returns>
        string GetLocalString(string section, string key, string defaultValue = "");

        /// <summary>
        /// 设置本地化string值
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        bool SetLocalString(string section, string key, string value = "");

        /// <summary>
        /// 删除指定的本地化键
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        bool DeleteLocalString(string section, string key);

        /// <summary>
        /// 删除指定节点的所有本地化键
        /// </summary>
        /// <param name="section"></param>
        /// <returns></returns>
        bool DeleteLocalString(string section);
        #endregion UI Local Language

        #region Action Callback
        /// <summary>
        /// 订阅报警项已被更新时将要执行的回调函数
        /// </summary>
        /// <param name="action">强制转换为空参的无返回的函数</param>
        void SubscribeAlarmEntryUpdated(Action action);

        /// <summary>
        /// 订阅报警项已被删除时将要执行的回调函数
        /// </summary>
        /// <param name="action">强制转换为空参的无返回的函数</param>
        void SubscribeAlarmEntryDeleted(Action action);

        /// <summary>
        /// 订阅报警项已被导入时将要执行的回调函数
        /// </summary>
        /// <param name="action">强制转换为空参的无返回的函数</param>
        void SubscribeAlarmEntryImported(Action action);

        /// <summary>
        /// 订阅报警项已被导出时将要执行的回调函数
        /// </summary>
        /// <param name="action">强制转换为空参的无返回的函数</param>
        void SubscribeAlarmEntryExported(Action action);
        #endregion Action Callback

        /// <summary>
        /// 导入报警到数据库
        /// </summary>
        /// <param name="alarms">报警列表</param>
        /// <returns></returns>
        Task ImportAlarms(List<AlarmEntity> alarms);

        /// <summary>
        /// 预制化插入报警到数据库
        /// </summary>
        /// <param name="alarmAddressess">由阈值组合成的报警状态源数据对象数组</param>
        /// <returns></returns>
        Task InsertAlarms(AlarmAddress[] alarmAddressess);

        /// <summary>
        /// 删除所有报警日志
        /// </summary>
        /// <returns></returns>
        Task DeleteAllAlarmLogs();

        /// <summary>
        /// 复位给定的报警
        /// </summary>
        /// <param name="alarmAddressess">由阈值组合成的报警状态源数据对象数组</param>
        /// <returns></returns>
        Task ResetAlarms(AlarmAddress[] alarmAddressess);

        /// <summary>
        /// 复位所有报警
        /// </summary>
        /// <returns></returns>
        Task ResetAllAlarms();

        /// <summary>
        /// 获得报警列表数据
        /// </summary>
        /// <returns>报警列表</returns>
        Task<List<AlarmEntity>> GetAllAlarms();

        /// <summary>
        /// 通过报警状态源数据对象获得报警项版对象
        /// </summary>
        /// <param name="alarmAddress">报警状态源数据对象</param>
        /// <returns>报警项版对象</returns>
        Task<AlarmEntity> GetAlarm(AlarmAddress alarmAddress);

        /// <summary>
        /// 获得所有的已发生的报警日志。
        /// </summary>
        /// <returns></returns>
        Task<List<AlarmLogEntity>> GetAlarmLogs();

        /// <summary>
        /// 尝试复位已发生的报警的开始钩子函数。
        /// </summary>
        /// <param name="alarmAddressess"></param>
        /// <returns></returns>
        Task TryResetAlarmsBegin(AlarmAddress[] alarmAddressess);

        /// <summary>
        /// 尝试复位已发生的报警的结束钩子函数
        /// </summary>
        /// <param name="alarmAddressess"></param>
        /// <returns></returns>
        Task TryResetAlarmsEnd(AlarmAddress[] alarmAddressess);

        /// <summary>
        /// Carries a batch of AlarmEntity, so a handler must expect more than one alarm per raise.
        /// Per SetReadOnlyMode, alarm events fired from emit hooks are suppressed while read-only
        /// mode is on.
        /// </summary>
        event EventHandler<AlarmEntity[]> AlarmsIn;
        /// <summary>
        /// TryResetBegin and TryResetEnd carry AlarmEntity[], while TryResetAlarmsBegin and
        /// TryResetAlarmsEnd take AlarmAddress[]. Handlers receive entities, never the raw
        /// addresses.
        /// </summary>
        event EventHandler<AlarmEntity[]> TryResetBegin;
        event EventHandler<AlarmEntity[]> TryResetEnd;
        /// <summary>
        /// Unlike the reset hooks, this carries a single AlarmEntity, not an array.
        /// </summary>
        event EventHandler<AlarmEntity> Resetted;

        /// <summary>
        /// Uses EventHandler&lt;EventArgs&gt;, so handlers get no data about what changed and have
        /// to reload, for example through GetAllAlarms.
        /// </summary>
        event EventHandler<EventArgs> AlarmsUpdated;
        /// <summary>
        /// These notifications have matching On... members on the interface, so any holder of
        /// IAlarmManager can trigger them, not only the implementation.
        /// </summary>
        event EventHandler AlarmTypeChanged;
        /// <summary>
        /// AlarmSaving and AlarmSaved mark the start and the end of a save, through OnAlarmSaving
        /// and OnAlarmSaved.
        /// </summary>
        event EventHandler AlarmSaving;
        event EventHandler AlarmSaved;

        /// <summary>
        /// 报警类型变动通知
        /// </summary>
        void OnAlarmTypeChanged();

        /// <summary>
        /// 报警保存中通知
        /// </summary>
        void OnAlarmSaving();

        /// <summary>
        /// 报警保存完成通知
        /// </summary>
        void OnAlarmSaved();

        /// <summary>
        /// 报警列表已更新事件通知
        /// </summary>
        void OnAlarmsUpdated();

    }
}
