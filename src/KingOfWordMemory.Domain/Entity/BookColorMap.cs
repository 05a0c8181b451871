/*
 * Maps a subject code string to a fixed WPF colour for books.
 */
using System.Windows.Media;

namespace KingOfWordMemory.Domain.Entity
{
    public class BookColorMap
    {
        public static Color Map(string subject)
        {
            // Only "1", "2" and "3" get their own colours. Any other value, including null or an
            // empty string, reaches the default branch, which returns the same colour as "1".
            switch (subject)
            {
                case "1":
                    return Color.FromRgb(252, 224, 85); //语文
                case "2":
                    return Color.FromRgb(127, 202, 252); //数学
                case "3":
                    return Color.FromRgb(248, 174, 114); //英语
                default:
                    return Color.FromRgb(252, 224, 85);
            }
        }
    }
}
