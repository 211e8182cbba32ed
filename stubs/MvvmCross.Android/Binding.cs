// Stand-in of MvvmCross data binding as used on Android (MvvmCross.Binding.*, MvvmCross.Platforms.Android.Binding.*), for compiling only: bindings are described, not run.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Android.Content;
using Android.Views;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.Binding.Bindings.Target
{
	public interface IMvxTargetBinding : IDisposable
	{
		Type TargetType { get; }
		void SetValue (object value);
	}

	// A binding end on a view: it keeps its target and passes each value it is given to SetValue.
	public abstract class MvxTargetBinding : IMvxTargetBinding
	{
		protected MvxTargetBinding (object target)
		{
			Target = target;
		}

		protected object Target { get; private set; }

		public abstract Type TargetType { get; }

		public abstract void SetValue (object value);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool isDisposing)
		{
			if (isDisposing)
				Target = null;
		}
	}

	public abstract class MvxConvertingTargetBinding : MvxTargetBinding
	{
		protected MvxConvertingTargetBinding (object target)
			: base (target)
		{
		}

		public override void SetValue (object value)
		{
			var target = Target;
			if (target == null)
				return;
			SetValueImpl (target, value);
		}

		protected abstract void SetValueImpl (object target, object value);
	}

	public abstract class MvxConvertingTargetBinding<TTarget, TValue> : MvxTargetBinding
		where TTarget : class
	{
		protected MvxConvertingTargetBinding (TTarget target)
			: base (target)
		{
		}

		public override Type TargetType => typeof (TValue);

		public override void SetValue (object value)
		{
			if (Target is TTarget target)
				SetValueImpl (target, value == null ? default : (TValue) value);
		}

		protected abstract void SetValueImpl (TTarget target, TValue value);
	}
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
	// The custom bindings by target type and binding name.
	public interface IMvxTargetBindingFactoryRegistry
	{
		void RegisterCustomBindingFactory (Type targetType, string name, Func<object, IMvxTargetBinding> factory);
	}

	public static class MvxTargetBindingFactoryRegistryExtensions
	{
		public static void RegisterCustomBindingFactory<TView> (this IMvxTargetBindingFactoryRegistry registry, string customName, Func<TView, IMvxTargetBinding> creator)
			where TView : class
			=> registry.RegisterCustomBindingFactory (typeof (TView), customName, target => creator ((TView) target));
	}
}

namespace MvvmCross.Binding.BindingContext
{
	public interface IMvxBindingContext : IDisposable
	{
		object DataContext { get; set; }
	}

	public interface IMvxBindingContextOwner
	{
		IMvxBindingContext BindingContext { get; set; }
	}

	public class MvxBindingContext : IMvxBindingContext
	{
		public MvxBindingContext ()
		{
		}

		/// <summary>
		/// DataContext is a plain property in this stub; in MvvmCross, setting it also passes the
		/// new source to every binding held by the context.
		/// </summary>
		public object DataContext { get; set; }

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool isDisposing)
		{
		}
	}

	public class MvxTaskBasedBindingContext : MvxBindingContext
	{
		public MvxTaskBasedBindingContext ()
		{
		}
	}

	// Makes a binding context the current one while layouts are inflated.
	public sealed class MvxBindingContextStackRegistration<TContext> : IDisposable
	{
		/// <summary>
		/// The context is ignored and Dispose does nothing here; MvvmCross pushes the context onto
		/// its binding context stack and pops it on Dispose.
		/// </summary>
		public MvxBindingContextStackRegistration (TContext context)
		{
		}

		public void Dispose ()
		{
		}
	}

	// Bindings described in code; with no bound views Apply has nothing to reach.
	public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource>
		where TOwningTarget : class, IMvxBindingContextOwner
	{
		internal MvxFluentBindingDescriptionSet ()
		{
		}

		public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget> (TChildTarget childTarget)
			where TChildTarget : class
			=> new MvxFluentBindingDescription<TChildTarget, TSource> ();

		/// <summary>
		/// In this stub, For and To record nothing and Apply creates no binding; in MvvmCross,
		/// Apply binds each described target property to its source path.
		/// </summary>
		public void Apply ()
		{
		}
	}

	public class MvxFluentBindingDescription<TTarget, TSource>
		where TTarget : class
	{
		internal MvxFluentBindingDescription ()
		{
		}

		public MvxFluentBindingDescription<TTarget, TSource> For (Expression<Func<TTarget, object>> targetPropertyPath) => this;

		public MvxFluentBindingDescription<TTarget, TSource> To (Expression<Func<TSource, object>> sourcePropertyPath) => this;
	}

	public static class MvxBindingContextOwnerExtensions
	{
		public static MvxFluentBindingDescriptionSet<TOwningTarget, TSource> CreateBindingSet<TOwningTarget, TSource> (this TOwningTarget self)
			where TOwningTarget : class, IMvxBindingContextOwner
			=> new MvxFluentBindingDescriptionSet<TOwningTarget, TSource> ();
	}
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
	using MvvmCross.Binding.BindingContext;

	public interface IMvxLayoutInflaterHolder
	{
		LayoutInflater LayoutInflater { get; }
	}

	public interface IMvxAndroidBindingContext : IMvxBindingContext
	{
		IMvxLayoutInflaterHolder LayoutInflaterHolder { get; }

		View BindingInflate (int resourceId, ViewGroup viewGroup);
	}

	// A binding context for layouts inflated in one Android context. With no layout resources
	// there is nothing to inflate.
	public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
	{
		public MvxAndroidBindingContext (Context droidContext, IMvxLayoutInflaterHolder layoutInflaterHolder)
		{
			LayoutInflaterHolder = layoutInflaterHolder;
		}

		public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; }

		/// <summary>
		/// This always gives null in this stub, and droidContext is dropped; MvvmCross inflates the
		/// layout resource and binds its views to this context.
		/// </summary>
		public virtual View BindingInflate (int resourceId, ViewGroup viewGroup) => null;
	}

	public static class MvxBindingContextOwnerExtensions
	{
		public static View BindingInflate (this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
			=> ((IMvxAndroidBindingContext) owner.BindingContext)?.BindingInflate (resourceId, viewGroup);
	}
}

namespace MvvmCross.Platforms.Android.Binding.Target
{
	public abstract class MvxAndroidTargetBinding : MvxConvertingTargetBinding
	{
		protected MvxAndroidTargetBinding (object target)
			: base (target)
		{
		}
	}

	public abstract class MvxAndroidTargetBinding<TTarget, TValue> : MvxConvertingTargetBinding<TTarget, TValue>
		where TTarget : class
	{
		protected MvxAndroidTargetBinding (TTarget target)
			: base (target)
		{
		}
	}
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
	// The app imports the namespace and uses nothing from it; this type holds it.
	public interface IMvxAndroidViewFactory
	{
	}
}
