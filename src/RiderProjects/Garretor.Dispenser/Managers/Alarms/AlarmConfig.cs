namespace Garretor.Dispenser.Managers.Alarms
{
    /// <summary>
    /// 报警配置
    /// </summary>
    public class AlarmConfig
    {
    }
}
