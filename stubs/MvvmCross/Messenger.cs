// Stand-in for the MvvmCross Messenger plugin (IMvxMessenger, MvxMessengerHub, messages and tokens), not the real library.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Plugin.Messenger
{
    public enum MvxReference
    {
        Weak,
        Strong
    }

    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
            where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    /// <summary>
    /// A subscription lasts until its token is disposed. With a weak reference the hub itself
    /// holds the delivery action only weakly and the token holds it strongly, so a subscription
    /// whose token is dropped without Dispose ends once the token is collected.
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
        private readonly Dictionary<Type, List<Subscription>> _subscriptions = new Dictionary<Type, List<Subscription>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
            where TMessage : MvxMessage
        {
            var subscription = new Subscription(deliveryAction, reference);
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var list))
                {
                    _subscriptions[typeof(TMessage)] = list = new List<Subscription>();
                }

                list.Add(subscription);
            }

            return new MvxSubscriptionToken(() => Remove(typeof(TMessage), subscription), deliveryAction);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<Subscription> subscriptions;
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var list))
                {
                    return;
                }

                list.RemoveAll(s => s.DeliveryAction == null);
                subscriptions = list.ToList();
            }

            foreach (var subscription in subscriptions)
            {
                (subscription.DeliveryAction as Action<TMessage>)?.Invoke(message);
            }
        }

        private void Remove(Type messageType, Subscription subscription)
        {
            lock (_subscriptions)
            {
                if (_subscriptions.TryGetValue(messageType, out var list))
                {
                    list.Remove(subscription);
                }
            }
        }

        private sealed class Subscription
        {
            private readonly Delegate _strong;
            private readonly WeakReference _weak;

            public Subscription(Delegate deliveryAction, MvxReference reference)
            {
                if (reference == MvxReference.Strong)
                {
                    _strong = deliveryAction;
                }
                else
                {
                    _weak = new WeakReference(deliveryAction);
                }
            }

            public Delegate DeliveryAction => _strong ?? (Delegate)_weak.Target;
        }
    }
}
