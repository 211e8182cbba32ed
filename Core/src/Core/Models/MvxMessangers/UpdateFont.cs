/*
 * Messenger message carrying the chosen FontSize, fixed when the message is constructed.
 */
using Core.Enums;
using MvvmCross.Plugin.Messenger;

namespace Core.Models.MvxMessangers
{
    public class UpdateFont : MvxMessage
    {
        public FontSize Font { get; private set; }

        public UpdateFont(object sender, FontSize font) : base(sender)
        {
            Font = font;
        }
    }
}
