// 替身：代替厂商 WinForms 库 Garretor.Windows.Forms 中的语言扩展，本仓库不含该库。
namespace Garretor.Windows.Forms
{
    /// <summary>
    /// 语言名称扩展
    /// </summary>
    public static class LanguageExtensions
    {
        /// <summary>
        /// 按语言部分将语言名称映射为资源所设计的区域名称，未知语言或为空时为zh-CN
        /// </summary>
        public static string ToDesignedCultureInfoName(this string language)
        {
            string lang = string.IsNullOrEmpty(language) ? string.Empty : language.Split('-', '_')[0].ToLowerInvariant();
            switch (lang)
            {
                case "en":
                    return "en-US";
                case "ja":
                    return "ja-JP";
                case "th":
                    return "th-TH";
                default:
                    return "zh-CN";
            }
        }
    }
}
