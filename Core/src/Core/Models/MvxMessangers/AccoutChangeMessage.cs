/*
 * Messenger message carrying the changed account's UserModel, which is fixed when the message is
 * constructed.
 */
using Core.Models.DbModel;
using MvvmCross.Plugin.Messenger;

namespace Core.Models.MvxMessangers
{
    public class AccoutChangeMessage : MvxMessage
    {
        public AccoutChangeMessage(object sender, UserModel user) : base(sender)
        {
            User = user;
        }

        public UserModel User { get; private set; }
    }
}
