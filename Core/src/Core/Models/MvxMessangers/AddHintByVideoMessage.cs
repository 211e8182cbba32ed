/*
 * Messenger message carrying a hint count, fixed when the message is constructed.
 */
using MvvmCross.Plugin.Messenger;

namespace Core.Models.MvxMessangers
{
    public class AddHintByVideoMessage : MvxMessage
    {
        public int Count { get; private set; }
        public AddHintByVideoMessage(object sender, int count) : base(sender)
        {
            Count = count;
        }
    }
}
