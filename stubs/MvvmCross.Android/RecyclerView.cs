// Stand-in of MvvmCross.DroidX.RecyclerView (a RecyclerView bound to a list, its adapter, holders and item template selectors), for compiling only.
using System;
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.DroidX.RecyclerView.ItemTemplates
{
	public interface IMvxTemplateSelector
	{
		int ItemTemplateId { get; set; }
		int GetItemViewType (object forItemObject);
		int GetItemLayoutId (int fromViewType);
	}

	// Every item has the one template.
	public class MvxDefaultTemplateSelector : IMvxTemplateSelector
	{
		public MvxDefaultTemplateSelector ()
		{
		}

		public int ItemTemplateId { get; set; }

		public int GetItemViewType (object forItemObject) => 0;

		public int GetItemLayoutId (int fromViewType) => ItemTemplateId;
	}
}

namespace MvvmCross.DroidX.RecyclerView
{
	public interface IMvxRecyclerAdapter
	{
		IEnumerable ItemsSource { get; set; }
		IMvxTemplateSelector ItemTemplateSelector { get; set; }
		ICommand ItemClick { get; set; }
		object GetItem (int viewPosition);
	}

	public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
	{
		/// <summary>
		/// Unlike MvvmCross, which gives the view a new MvxRecyclerAdapter and a template from the
		/// layout attributes, this constructor sets no adapter, so the ItemsSource,
		/// ItemTemplateSelector and ItemClick setters do nothing until Adapter is set.
		/// </summary>
		public MvxRecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		IMvxRecyclerAdapter adapter;

		public new IMvxRecyclerAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				SetAdapter (value as Adapter);
			}
		}

		public IEnumerable ItemsSource {
			get => Adapter?.ItemsSource;
			set { if (Adapter != null) Adapter.ItemsSource = value; }
		}

		public IMvxTemplateSelector ItemTemplateSelector {
			get => Adapter?.ItemTemplateSelector;
			set { if (Adapter != null) Adapter.ItemTemplateSelector = value; }
		}

		public ICommand ItemClick {
			get => Adapter?.ItemClick;
			set { if (Adapter != null) Adapter.ItemClick = value; }
		}
	}

	// A list adapter: its items come from ItemsSource; a holder is made with the layout that
	// the template selector names.
	public class MvxRecyclerAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter, IMvxRecyclerAdapter
	{
		public MvxRecyclerAdapter (IMvxAndroidBindingContext bindingContext)
		{
			BindingContext = bindingContext;
		}

		protected MvxRecyclerAdapter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected IMvxAndroidBindingContext BindingContext { get; }

		/// <summary>
		/// A plain property in this stub; MvvmCross subscribes to collection change events of the
		/// new source and notifies the list when it changes.
		/// </summary>
		public virtual IEnumerable ItemsSource { get; set; }
		public virtual IMvxTemplateSelector ItemTemplateSelector { get; set; } = new MvxDefaultTemplateSelector ();
		public ICommand ItemClick { get; set; }

		public override int ItemCount {
			get {
				int count = 0;
				if (ItemsSource != null)
					foreach (var _ in ItemsSource)
						count++;
				return count;
			}
		}

		public virtual object GetItem (int viewPosition)
		{
			if (ItemsSource is IList list)
				return viewPosition >= 0 && viewPosition < list.Count ? list [viewPosition] : null;
			int index = 0;
			if (ItemsSource != null)
				foreach (var item in ItemsSource)
					if (index++ == viewPosition)
						return item;
			return null;
		}

		public override int GetItemViewType (int position) => ItemTemplateSelector.GetItemViewType (GetItem (position));

		public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType)
		{
			var itemBindingContext = new MvxAndroidBindingContext (parent.Context, BindingContext.LayoutInflaterHolder);
			return new MvxRecyclerViewHolder (InflateViewForHolder (parent, viewType, itemBindingContext), itemBindingContext);
		}

		public override void OnBindViewHolder (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
		{
			if (holder is MvxRecyclerViewHolder viewHolder)
				viewHolder.DataContext = GetItem (position);
		}

		protected virtual View InflateViewForHolder (ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
			=> bindingContext.BindingInflate (ItemTemplateSelector.GetItemLayoutId (viewType), parent);

		/// <summary>
		/// Nothing in this stub calls this, so ItemClick never runs; in MvvmCross a click on a
		/// holder's view leads here.
		/// </summary>
		protected virtual void ExecuteCommandOnItem (ICommand command, object itemDataContext)
		{
			if (command != null && itemDataContext != null && command.CanExecute (itemDataContext))
				command.Execute (itemDataContext);
		}
	}

	public class MvxRecyclerViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
	{
		readonly IMvxBindingContext bindingContext;

		public MvxRecyclerViewHolder (View itemView, IMvxAndroidBindingContext context)
			: base (itemView)
		{
			bindingContext = context;
		}

		protected MvxRecyclerViewHolder (IntPtr handle, JniHandleOwnership ownership)
			: base (handle, ownership)
		{
		}

		public int Id { get; set; }

		// The item the holder shows, kept by its binding context.
		public object DataContext {
			get => bindingContext?.DataContext;
			set { if (bindingContext != null) bindingContext.DataContext = value; }
		}

		public virtual void OnAttachedToWindow () { }
		public virtual void OnDetachedFromWindow () { }
	}
}
