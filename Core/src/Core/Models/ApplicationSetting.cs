/*
 * User preferences for orientation, sound, font size, automatic word change and automatic zoom.
 * Font size defaults to Large, and skipping solved letters defaults to on.
 */
using Core.Enums;

namespace Core.Models
{
    public class ApplicationSetting
    {
        public OrientationProgram OrientationProgram { get; set; }

        public SoundStatus SoundStatus { get; set; }

        public FontSize FontSize { get; set; } = FontSize.Large;

        public bool SkipSolvedLetterInCrossword { get; set; } = true;

        public bool AutomationChangeWord { get; set; }

        public bool AutomationZoom { get; set; }
    }
}
