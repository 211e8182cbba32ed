// Stand-in for the MvvmCross Messenger plugin (IMvxMessenger, MvxMessengerHub, messages and tokens), not the real library.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        // The sender is taken for the constructor's shape; nothing reads it.
        protected MvxMessage(object sender)
        {
        }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction)
            where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    /// <summary>
    /// A subscription lasts until its token is disposed. The hub itself holds the delivery action
    /// only weakly and the token holds it strongly, so a subscription whose token is dropped
    /// without Dispose ends once the token is collected.
    /// </summary>
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _disposeMe;
        private readonly object _deliveryAction;

        internal MvxSubscriptionToken(Action disposeMe, object deliveryAction)
        {
            _disposeMe = disposeMe;
            _deliveryAction = deliveryAction;
        }

        public void Dispose() => _disposeMe();
    }

    /// <summary>
    /// Delivers each published message synchronously, on the publishing thread, to the live
    /// subscribers of exactly that message type.
    /// </summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, List<WeakReference>> _subscriptions = new Dictionary<Type, List<WeakReference>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction)
            where TMessage : MvxMessage
        {
            var subscription = new WeakReference(deliveryAction);
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var list))
                {
                    _subscriptions[typeof(TMessage)] = list = new List<WeakReference>();
                }

                list.Add(subscription);
            }

            return new MvxSubscriptionToken(() => Remove(typeof(TMessage), subscription), deliveryAction);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<Action<TMessage>> deliveryActions;
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var list))
                {
                    return;
                }

                list.RemoveAll(s => s.Target == null);
                deliveryActions = list.Select(s => s.Target).OfType<Action<TMessage>>().ToList();
            }

            foreach (var deliveryAction in deliveryActions)
            {
                deliveryAction(message);
            }
        }

        private void Remove(Type messageType, WeakReference subscription)
        {
            lock (_subscriptions)
            {
                if (_subscriptions.TryGetValue(messageType, out var list))
                {
                    list.Remove(subscription);
                }
            }
        }
    }
}
