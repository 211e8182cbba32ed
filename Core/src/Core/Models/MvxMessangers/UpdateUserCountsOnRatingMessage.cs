/*
 * Messenger message carrying a UserModel, which is set at construction and cannot be replaced from
 * outside the class.
 */
using Core.Models.DbModel;
using MvvmCross.Plugin.Messenger;

namespace Core.Models.MvxMessangers
{
    public class UpdateUserCountsOnRatingMessage : MvxMessage
    {
        public UpdateUserCountsOnRatingMessage(object sender, UserModel user) : base(sender)
        {
            User = user;
        }

        public UserModel User { get; private set; }
    }
}
