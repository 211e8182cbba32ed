// Stand-in of MvvmCross weak subscriptions (MvvmCross.WeakSubscription), for compiling only: a subscription holds its handler until disposed.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace MvvmCross.WeakSubscription
{
	// Calls the handler when the named property of the source changes.
	public sealed class MvxNamedNotifyPropertyChangedEventSubscription : IDisposable
	{
		INotifyPropertyChanged source;
		readonly string propertyName;
		/// <summary>
		/// A strong reference: the handler's target stays alive until Dispose, whereas MvvmCross
		/// keeps only a weak reference to it.
		/// </summary>
		readonly EventHandler<PropertyChangedEventArgs> handler;

		public MvxNamedNotifyPropertyChangedEventSubscription (INotifyPropertyChanged source, string propertyName, EventHandler<PropertyChangedEventArgs> handler)
		{
			this.source = source;
			this.propertyName = propertyName;
			this.handler = handler;
			source.PropertyChanged += OnPropertyChanged;
		}

		void OnPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (string.IsNullOrEmpty (e.PropertyName) || e.PropertyName == propertyName)
				handler (sender, e);
		}

		public void Dispose ()
		{
			if (source == null)
				return;
			source.PropertyChanged -= OnPropertyChanged;
			source = null;
		}
	}

	// Adds the handler to the named event of the source; disposing removes it.
	public sealed class MvxWeakEventSubscription : IDisposable
	{
		object source;
		readonly EventInfo eventInfo;
		readonly Delegate handler;

		public MvxWeakEventSubscription (object source, string eventName, EventHandler handler)
		{
			eventInfo = source.GetType ().GetEvent (eventName) ?? throw new ArgumentException ($"No event {eventName} on {source.GetType ()}", nameof (eventName));
			this.source = source;
			this.handler = Delegate.CreateDelegate (eventInfo.EventHandlerType, handler.Target, handler.Method);
			eventInfo.AddEventHandler (source, this.handler);
		}

		public void Dispose ()
		{
			if (source == null)
				return;
			eventInfo.RemoveEventHandler (source, handler);
			source = null;
		}
	}

	public static class MvxWeakSubscriptionExtensions
	{
		public static MvxNamedNotifyPropertyChangedEventSubscription WeakSubscribe<T> (this INotifyPropertyChanged source, Expression<Func<T>> property, EventHandler<PropertyChangedEventArgs> eventHandler)
			=> new MvxNamedNotifyPropertyChangedEventSubscription (source, ((MemberExpression) property.Body).Member.Name, eventHandler);

		public static MvxWeakEventSubscription WeakSubscribe (this object source, string eventName, EventHandler eventHandler)
			=> new MvxWeakEventSubscription (source, eventName, eventHandler);
	}
}
