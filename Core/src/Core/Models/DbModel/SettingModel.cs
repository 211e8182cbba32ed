/*
 * Stores one user's orientation, sound and font settings, with font size defaulting to Large.
 */
using Core.Enums;

namespace Core.Models.DbModel
{
    public class SettingModel
    {
        public string UserId { get; set; }

        public OrientationProgram Orientation { get; set; }

        public SoundStatus SoundStatus { get; set; }

        public FontSize FontSize { get; set; } = FontSize.Large;
    }
}
