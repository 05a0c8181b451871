using System.Windows.Media;

namespace KingOfWordMemory.Tool
{
    /// <summary>
    /// 颜色字符串扩展
    /// </summary>
    public static class ColorExtension
    {
        /// <summary>
        /// 把 "#RRGGBB"、"#AARRGGBB" 或颜色名称转换为颜色
        /// </summary>
        public static Color ToColor(this string color)
        {
            return (Color)ColorConverter.ConvertFromString(color);
        }
    }
}
