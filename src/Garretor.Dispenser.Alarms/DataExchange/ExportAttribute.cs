using System;

namespace Garretor.Dispenser.DataExchange
{
    /// <summary>
    /// ConvertBindingListToArray drops Ignore columns and uses Alias as header, else the property
    /// name.
    /// </summary>
    public class ExportAttribute : Attribute
    {
        //定义列的输出顺序
        /// <summary>
        /// 用于确定导出成csv文件时该列在列表中的 位置
        /// </summary>
        public float Order { set; get; }

        //定义列名
        /// <summary>
        /// 用于确定csv文件中输出的标题
        /// </summary>
        public string Alias  { set; get; }

        /// <summary>
        /// 如果设置为是，则该字段将会被忽略，在导出导入时将会被忽略
        /// </summary>
        public bool Ignore { set; get; }
    }
}
