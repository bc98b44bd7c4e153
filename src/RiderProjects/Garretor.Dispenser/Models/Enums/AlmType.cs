/*
 * Lists alarm categories as byte enum values that are numbered by position from zero. Each member
 * carries a Description caption plus DesLanguageJa and DesLanguageTh captions, using attributes
 * imported from the alarms namespace. Members are grouped by source: custom slots, axes,
 * pneumatics and doors, dispensing, the UV meter, the cabinet, the alcohol supply, AOI, and
 * system-level faults. No member has an explicit value, so the number each one is stored as
 * depends only on its place in the list.
 */
using System.ComponentModel;
using Garretor.Dispenser.Managers.Alarms;

namespace Garretor.Dispenser.Enums
{
    /// <summary>
    /// 让atm报警类型与dbo中type字段保持一致
    /// </summary>
    public enum AlmType : byte
    {
        #region Custom索引增加属性后原本索引值被强制锁定无法变化
        /// <summary>
        /// With implicit numbering, Custom0 is 0 and Custom4 is 4. Inserting anything above or
        /// between these would shift every later member by one, so a stored 4 would no longer read
        /// back as Custom4.
        /// </summary>
        [Description("自定义报警0")]
        [DesLanguageJa("カスタムアラーム0")]
        [DesLanguageTh("การแจ้งเตือนแบบกำหนดเอง 0")]
        Custom0,

        [Description("自定义报警1")]
        [DesLanguageJa("カスタムアラーム1")]
        [DesLanguageTh("การแจ้งเตือนแบบกำหนดเอง 1")]
        Custom1,

        [Description("自定义报警2")]
        [DesLanguageJa("カスタムアラーム2")]
        [DesLanguageTh("การแจ้งเตือนแบบกำหนดเอง 2")]
        Custom2,

        [Description("自定义报警3")]
        [DesLanguageJa("カスタムアラーム3")]
        [DesLanguageTh("การแจ้งเตือนแบบกำหนดเอง 3")]
        Custom3,

        [Description("自定义报警4")]
        [DesLanguageJa("カスタムアラーム4")]
        [DesLanguageTh("การแจ้งเตือนแบบกำหนดเอง 4")]
        Custom4,
        #endregion Custom索引增加属性后原本索引值被强制锁定无法变化


        /// <summary>
        /// AxisAlm is 5, directly after the custom block, and the axis group runs from 5 to 8. A
        /// member added here would renumber everything below it and break the match with the stored
        /// type numbers that the summary requires.
        /// </summary>
        [Description("轴报警")]
        [DesLanguageJa("じくけいほう")]
        [DesLanguageTh("การแจ้งเตือนแกน")]
        AxisAlm,
        [Description("轴警告")]
        [DesLanguageJa("軸の警告")]
        [DesLanguageTh("คำเตือนแกน")]
        AxisWarn,
        [Description("轴限位报警")]
        [DesLanguageJa("軸リミットアラーム")]
        [DesLanguageTh("การแจ้งเตือนลิมิตแกน")]
        AxisLimit,
        [Description("轴回零报警")]
        [DesLanguageJa("軸ゼロ復帰アラーム")]
        [DesLanguageTh("การแจ้งเตือนการคืนศูนย์แกน")]
        AxisHomeErr,
        /// <summary>
        /// The cylinder, vacuum, door, ion-bar and valve alarms occupy 9 through 15. VacuumOnAlm
        /// (10) and VacuumOffAlm (11) are separate values rather than one member with a state.
        /// </summary>
        [Description("气缸报警")]
        [DesLanguageJa("シリンダアラーム")]
        [DesLanguageTh("การแจ้งเตือนกระบอกลม")]
        CylinderAlm,
        [Description("真空On报警")]
        [DesLanguageJa("真空Onアラーム")]
        [DesLanguageTh("การแจ้งเตือนเปิดสุญญากาศ")]
        VacuumOnAlm,
        [Description("真空Off报警")]
        [DesLanguageJa("真空Offアラーム")]
        [DesLanguageTh("การแจ้งเตือนปิดสุญญากาศ")]
        VacuumOffAlm,
        [Description("安全门报警")]
        [DesLanguageJa("セキュリティゲートアラーム")]
        [DesLanguageTh("การแจ้งเตือนประตูความปลอดภัย")]
        DoorAlm,
        [Description("离子棒报警")]
        [DesLanguageJa("イオン棒警報")]
        [DesLanguageTh("การแจ้งเตือนแท่งไอออน")]
        IonStickAlm,
        [Description("阀报警")]
        [DesLanguageJa("バルブアラーム")]
        [DesLanguageTh("การแจ้งเตือนวาล์ว")]
        ValveAlm,
        [Description("阀温度报警")]
        [DesLanguageJa("バルブ温度アラーム")]
        [DesLanguageTh("การแจ้งเตือนอุณหภูมิวาล์ว")]
        ValveTemAlm,
        /// <summary>
        /// CommunicationAlm is 16, the last general hardware value before the dispensing group
        /// begins.
        /// </summary>
        [Description("通信报警")]
        [DesLanguageJa("つうしんけいほう")]
        [DesLanguageTh("การแจ้งเตือนการสื่อสาร")]
        CommunicationAlm,
        /// <summary>
        /// The dispensing alarms, prefixed Dis, span 17 (DisNotData) to 38 (DisAxisZPinAbnormal)
        /// and form the largest group. Entries such as DisManual (24) and DisClothRemind (27) are
        /// ordinary values here, because the enum itself carries no severity or category beyond the
        /// order of its members.
        /// </summary>
        [Description("点胶无数据")]
        [DesLanguageJa("ディスペンサーデータなし")]
        [DesLanguageTh("การจ่ายกาวไม่มีข้อมูล")]
        DisNotData,
        [Description("点胶无权限")]
        [DesLanguageJa("ディスペンサーに権限がありません")]
        [DesLanguageTh("การจ่ายกาวไม่มีสิทธิ์")]
        DisNotAuthority,
        [Description("点胶角度超范围")]
        [DesLanguageJa("ディスペンサー角度超範囲")]
        [DesLanguageTh("มุมการจ่ายกาวเกินขอบเขต")]
        DisAngleError,
        [Description("点胶距离超范围")]
        [DesLanguageJa("ディスペンサー距離超範囲")]
        [DesLanguageTh("ระยะการจ่ายกาวเกินขอบเขต")]
        DisDistanceError,
        [Description("点胶Mask位置相同")]
        [DesLanguageJa("ディスペンサーマスクの位置が同じ")]
        [DesLanguageTh("ตำแหน่งมาส์กจ่ายกาวเหมือนกัน")]
        DisPositionSame,
        [Description("点胶定位失败")]
        [DesLanguageJa("ディスペンサーの位置決めに失敗しました")]
        [DesLanguageTh("การกำหนดตำแหน่งจ่ายกาวล้มเหลว")]
        DisPositionNG,
        [Description("点胶测高失败")]
        [DesLanguageJa("ディスペンサーの高さ測定に失敗しました")]
        [DesLanguageTh("การวัดความสูงจ่ายกาวล้มเหลว")]
        DisAltimetryNG,
        [Description("点胶手动定位")]
        [DesLanguageJa("ディスペンサー手動位置決め")]
        [DesLanguageTh("การกำหนดตำแหน่งจ่ายกาวด้วยมือ")]
        DisManual,
        [Description("点胶程序错误")]
        [DesLanguageJa("ディスペンサーエラー")]
        [DesLanguageTh("โปรแกรมจ่ายกาวผิดพลาด")]
        DisError,
        [Description("点胶外部程序错误")]
        [DesLanguageJa("ディスペンサー外部プログラムエラー")]
        [DesLanguageTh("โปรแกรมภายนอกจ่ายกาวผิดพลาด")]
        DisExtProError,
        /// <summary>
        /// The cleaning-cloth subgroup runs from DisClothRemind at 27 through DisClothDerail at 31,
        /// and DisCalibrationNG follows at 32.
        /// </summary>
        [Description("点胶无尘布提醒")]
        [DesLanguageJa("ディスペンサークリーン布注意")]
        [DesLanguageTh("คำเตือนผ้าคลีนที่จ่ายกาว")]
        DisClothRemind,
        [Description("点胶没有无尘布")]
        [DesLanguageJa("ディスペンサーには塵のない布はない")]
        [DesLanguageTh("การจ่ายกาวไม่มีผ้าคลีน")]
        DisClothNull,
        [Description("点胶无尘布使用完")]
        [DesLanguageJa("ディスペンサー無塵布使用済み")]
        [DesLanguageTh("ผ้าคลีนจ่ายกาวใช้สิ้นสุด")]
        DisClothUsedUp,
        [Description("点胶无尘布异常")]
        [DesLanguageJa("ディスペンサーダスト布異常")]
        [DesLanguageTh("ผ้าคลีนจ่ายกาวผิดปกติ")]
        DisClothAbnormal,
        [Description("点胶无尘布脱轨")]
        [DesLanguageJa("ディスペンサーのクリーンクロス脱線")]
        [DesLanguageTh("ผ้าคลีนจ่ายกาวหลุดราง")]
        DisClothDerail,
        [Description("点胶校准失败")]
        [DesLanguageJa("ディスペンサー較正に失敗しました")]
        [DesLanguageTh("การปรับเทียบจ่ายกาวล้มเหลว")]
        DisCalibrationNG,
        /// <summary>
        /// The heating and glue-supply alarms take 33 to 38: cartridge heat 33, backup heat 34,
        /// glue shortage 35, full cup 36, valve pressure 37 and Z pin 38.
        /// </summary>
        [Description("点胶胶筒加热报警")]
        [DesLanguageJa("ディスペンサーシリンダ加熱警報")]
        [DesLanguageTh("การแจ้งเตือนการทำความร้อนกระบอกกาว")]
        DisHeatAlm,
        [Description("点胶备筒加热报警")]
        [DesLanguageJa("ディスペンサーカートリッジ加熱警報")]
        [DesLanguageTh("การแจ้งเตือนการทำความร้อนกระบอกสำรอง")]
        DisBkHeatAlm,
        [Description("点胶缺胶报警")]
        [DesLanguageJa("ゴム欠乏警報")]
        [DesLanguageTh("การแจ้งเตือนขาดกาว")]
        DisTstarvedAlm,
        [Description("点胶胶杯满胶报警")]
        [DesLanguageJa("ディスペンサーカップの接着剤充填警報")]
        [DesLanguageTh("การแจ้งเตือนถ้วยกาวเต็ม")]
        DisCupIsFull,
        [Description("点胶比例阀压力异常")]
        [DesLanguageJa("ディスペンサー比例弁圧力異常")]
        [DesLanguageTh("ความดันวาล์วสัดส่วนจ่ายกาวผิดปกติ")]
        DisValvelPressureAbnormal,
        [Description("点胶Z轴插销异常")]
        [DesLanguageJa("ディスペンサーZ軸ピン異常")]
        [DesLanguageTh("พินล็อคแกน Z จ่ายกาวผิดปกติ")]
        DisAxisZPinAbnormal,
        /// <summary>
        /// The UV energy meter failures are 39 (handshake), 40 (open) and 41 (stop).
        /// </summary>
        [Description("UV能量仪握手失败")]
        [DesLanguageJa("UVエネルギー計握手失敗")]
        [DesLanguageTh("การเชื่อมต่อเครื่องวัดพลังงาน UV ล้มเหลว")]
        UV_HandshakeNG,
        [Description("UV能量仪开启失败")]
        [DesLanguageJa("UVエネルギー計オープン失敗")]
        [DesLanguageTh("การเปิดเครื่องวัดพลังงาน UV ล้มเหลว")]
        UV_OpenNG,
        [Description("UV能量仪停止失败")]
        [DesLanguageJa("UVエネルギー計停止失敗")]
        [DesLanguageTh("การหยุดเครื่องวัดพลังงาน UV ล้มเหลว")]
        UV_StopNG,
        /// <summary>
        /// The cabinet temperature and fan alarms are 42 and 43, and the alcohol supply group
        /// follows from 44 (AlcoholPressureALM) to 49 (AlcoholDoorOpen).
        /// </summary>
        [Description("电柜温度报警")]
        [DesLanguageJa("キャビネット温度アラーム")]
        [DesLanguageTh("การแจ้งเตือนอุณหภูมิตู้ไฟฟ้า")]
        CabinetTemperatureALM,
        [Description("电柜风扇报警")]
        [DesLanguageJa("キャビネットファンアラーム")]
        [DesLanguageTh("การแจ้งเตือนพัดลมตู้ไฟฟ้า")]
        CabinetFanALM,
        [Description("酒精加压报警")]
        [DesLanguageJa("アルコール加圧警報")]
        [DesLanguageTh("การแจ้งเตือนการกดความดันแอลกอฮอล์")]
        AlcoholPressureALM,
        [Description("酒精未开启")]
        [DesLanguageJa("アルコール未開封")]
        [DesLanguageTh("แอลกอฮอล์ยังไม่เปิดใช้งาน")]
        AlcoholNotOpen,
        [Description("缺少酒精")]
        [DesLanguageJa("アルコール不足")]
        [DesLanguageTh("ขาดแอลกอฮอล์")]
        AlcoholTstarved,
        [Description("酒精漏液")]
        [DesLanguageJa("アルコールもれ")]
        [DesLanguageTh("รั่วไหลของแอลกอฮอล์")]
        AlcoholLeakage,
        [Description("酒精管道漏液")]
        [DesLanguageJa("アルコール管液漏れ")]
        [DesLanguageTh("ท่อแอลกอฮอล์รั่วไหล")]
        AlcoholTubingLeakage,
        [Description("酒精门打开")]
        [DesLanguageJa("アルコールドアが開く")]
        [DesLanguageTh("ประตูแอลกอฮอล์เปิดอยู่")]
        AlcoholDoorOpen,
        /// <summary>
        /// The AOI group spans 50 (AOI_HeartbeatAbnormal) to 58 (AOI_EndReturnNG), covering link
        /// loss, timeouts, result and positioning failures, manual confirmation and bad replies
        /// around image capture.
        /// </summary>
        [Description("AOI心跳异常")]
        [DesLanguageJa("AOI心拍異常")]
        [DesLanguageTh("เต้นหัวใจ AOI หมดเวลา")]
        AOI_HeartbeatAbnormal,
        [Description("AOI连接超时")]
        [DesLanguageJa("AOI接続タイムアウト")]
        [DesLanguageTh("การเชื่อมต่อ AOI หมดเวลา")]
        AOI_ConnectionTimedOut,
        [Description("AOI结果NG")]
        [DesLanguageJa("AOI結果NG")]
        [DesLanguageTh("ผลการตรวจสอบ AOI ไม่ผ่าน")]
        AOI_ResultNG,
        [Description("AOI获取结果超时")]
        [DesLanguageJa("AOI取得結果タイムアウト")]
        [DesLanguageTh("การรับผล AOI หมดเวลา")]
        AOI_GetResultTimedOut,
        [Description("AOI手动确认")]
        [DesLanguageJa("AOI手動確認")]
        [DesLanguageTh("การยืนยัน AOI ด้วยมือ")]
        AOI_Manual,
        [Description("AOI定位失败")]
        [DesLanguageJa("AOI位置決め失敗")]
        [DesLanguageTh("การกำหนดตำแหน่ง AOI ล้มเหลว")]
        AOI_PositionNG,
        [Description("AOI返回数据异常")]
        [DesLanguageJa("AOIリターンデータ異常")]
        [DesLanguageTh("ข้อมูลที่ส่งกลับจาก AOI ผิดปกติ")]
        AOI_DataException,
        [Description("AOI开始取图回复NG")]
        [DesLanguageJa("AOI取図開始応答NG")]
        [DesLanguageTh("การตอบสนองเริ่มถ่ายภาพ AOI ไม่ผ่าน")]
        AOI_StartReturnNG,
        [Description("AOI结束取图回复NG")]
        [DesLanguageJa("AOI終了取図返信NG")]
        [DesLanguageTh("การตอบสนองสิ้นสุดถ่ายภาพ AOI ไม่ผ่าน")]
        AOI_EndReturnNG,
        /// <summary>
        /// EmergencyPressed is 59, placed after AOI rather than with the door and hardware alarms,
        /// because its value comes only from its position.
        /// </summary>
        [Description("紧急停止按钮按下")]
        [DesLanguageJa("非常停止ボタン押下")]
        [DesLanguageTh("ปุ่มหยุดฉุกเฉินถูกกด")]
        EmergencyPressed,
        [Description("系统压力异常")]
        [DesLanguageJa("システム圧力異常")]
        [DesLanguageTh("ความดันระบบผิดปกติ")]
        SystemPressureAbnormal,
        /// <summary>
        /// SystemVacuumPressureAbnormal is the last member at 61, so the enum has 62 members. The
        /// byte base allows values up to 255, and a member past that limit would not compile.
        /// Appending after this line is the only way to add a member without changing any existing
        /// number.
        /// </summary>
        [Description("系统真空压力异常")]
        [DesLanguageJa("システム真空圧力異常")]
        [DesLanguageTh("ความดันสุญญากาศระบบผิดปกติ")]
        SystemVacuumPressureAbnormal,
    }
}
