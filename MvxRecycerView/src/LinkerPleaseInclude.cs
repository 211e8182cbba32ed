/*
 * Keeps framework and app members reachable through static references so the Xamarin.Android
 * linker does not strip them. Data binding reaches many of these only by reflection: event
 * subscriptions, property getters and setters, and constructors. Each Include method touches such
 * members on its argument or creates the matching concrete type. The bodies matter only as
 * references; the arguments and results are thrown away.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Core.API.Implementations;
using Core.API.Interfaces;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using CoreStandart2.API.Implementations;
using CoreStandart2.Infastructure.Abstraction;
using MvxRecycerView.Infrastructure.Implementation;
using MvxRecycerView.Infrastructure.Interfaces;

namespace MvxRecycerView
{
    /// <summary>
    /// With AllMembers set, every Include method survives linking, and so do the members it
    /// references.
    /// </summary>
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class LinkerPleaseInclude
    {
        public void Include(Button button)
        {
            // Subscribing to Click and both reading and assigning Text keeps the event and both
            // accessors of Text. The null-coalesce keeps the assigned value non-null.
            button.Click += (s, e) =>
            {
                button.Text = button.Text ?? "";
            };
        }

        public void Include(CheckBox checkBox)
        {
            checkBox.CheckedChange += (sender, args) =>
            {
                // Reading and writing Checked keeps both accessors, along with the CheckedChange
                // event.
                checkBox.Checked = !checkBox.Checked;
            };
        }

        public void Include(Switch @switch)
        {
            @switch.CheckedChange += (sender, args) =>
            {
                @switch.Checked = !@switch.Checked;
            };
        }

        public void Include(View view)
        {
            view.Click += (s, e) =>
            {
                view.ContentDescription = view.ContentDescription ?? "";
            };
        }

        public void Include(TextView text)
        {
            // This references AfterTextChanged, Text and Hint, the members that text bindings use.
            text.AfterTextChanged += (sender, args) =>
            {
                text.Text = text.Text ?? "";
            };
            text.Hint = text.Hint ?? "";
        }

        public void Include(CheckedTextView text)
        {
            text.AfterTextChanged += (sender, args) =>
            {
                text.Text = text.Text ?? "";
            };
            text.Hint = text.Hint ?? "";
        }

        public void Include(CompoundButton cb)
        {
            cb.CheckedChange += (sender, args) =>
            {
                cb.Checked = !cb.Checked;
            };
        }

        public void Include(SeekBar sb)
        {
            sb.ProgressChanged += (sender, args) =>
            {
                // Reading and setting Progress keeps both accessors, and ProgressChanged is kept
                // through the subscription.
                sb.Progress = sb.Progress + 1;
            };
            sb.Progress = sb.Progress;
        }

        public void Include(RadioGroup radioGroup)
        {
            radioGroup.CheckedChange += (sender, args) =>
            {
                // This keeps CheckedId on the event arguments and the Check method.
                radioGroup.Check(args.CheckedId);
            };
        }

        public void Include(RadioButton radioButton)
        {
            radioButton.CheckedChange += (sender, args) =>
            {
                radioButton.Checked = args.IsChecked;
            };
        }

        public void Include(RatingBar ratingBar)
        {
            ratingBar.RatingBarChange += (sender, args) =>
            {
                // Adding 0f reads Rating and assigns it back, so both its getter and its setter
                // stay referenced.
                ratingBar.Rating = (0f) + ratingBar.Rating;
            };
        }

        public void Include(Activity act)
        {
            act.Title = act.Title ?? "";
        }

        public void Include(INotifyCollectionChanged changed)
        {
            changed.CollectionChanged += (s, e) =>
            {

                // Formatting every property of the event arguments keeps each of their getters.
                var test = String.Format("{0}{1}{2}{3}{4}", e.Action,
                    e.NewItems, e.NewStartingIndex, e.OldItems, e.OldStartingIndex);
            };
        }

        public void Include(ICommand command)
        {
            command.CanExecuteChanged += (s, e) =>
            {
                // This references CanExecuteChanged, CanExecute and Execute, all called with a
                // null parameter.
                if (command.CanExecute(null))
                    command.Execute(null);
            };
        }
        /// <summary>
        /// Assigning a new instance to the parameter keeps the concrete service's parameterless
        /// constructor. The same pattern follows for each service interface below.
        /// </summary>
        public void Include(IConnectivityService command)
        {
            command = new ConnectivityService();
        }
        public void Include(IPuzzlesService command)
        {
            command = new PuzzlesService();
        }
        public void Include(IHttpService command)
        {
            command = new HttpService();
        }
        public void Include(IAuthService command)
        {
            command = new AuthService();
        }
        public void Include(IOnlineService command)
        {
            // OnlineEmptyService is the implementation referenced for IOnlineService.
            command = new OnlineEmptyService();
        }

        public void Include(IMediaService command)
        {
            command = new MediaService();
        }

        public void Include(IDialogService command)
        {
            command = new DialogService();
        }

        public void Include( IBrowserService command)
        {
            command = new CoreStandart2.Infastructure.BrowserService();
        }

        public void Include(ITimeService command)
        {
            command = new TimeService();
        }

        /// <summary>
        /// This keeps MvxPropertyInjector's parameterless constructor.
        /// </summary>
        public void Include(MvxPropertyInjector injector)
        {
            injector = new MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged += (sender, e) =>
            {
                var what = e.PropertyName;
            };
        }

        public void Include(MvxTaskBasedBindingContext context)
        {
            // This keeps Dispose and the parameterless constructor of MvxTaskBasedBindingContext.
            context.Dispose();
            new MvxTaskBasedBindingContext().Dispose();
        }

        public void Include(MvxNavigationService service, IMvxViewModelLoader loader)
        {
            // The cast on null selects the constructor overload that takes an IMvxNavigationCache
            // and a loader.
            service = new MvxNavigationService((IMvxNavigationCache)null,
                                               loader);
        }

        public void Include(MvvmCross.DroidX.RecyclerView.ItemTemplates.MvxDefaultTemplateSelector injector)
        {
            injector = new MvvmCross.DroidX.RecyclerView.ItemTemplates.MvxDefaultTemplateSelector();
        }

        public void Include(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder vh, MvxRecyclerView list)
        {
            // Empty handlers keep the Click and LongClick events of item views and Click of the
            // list, and the null assignment keeps the ItemsSource setter.
            vh.ItemView.Click += (sender, args) =>
            {
            };
            vh.ItemView.LongClick += (sender, args) =>
            {
            };
            list.ItemsSource = null;
            list.Click += (sender, args) =>
            {
            };
        }


        public void Include(System.ConsoleColor color)
        {
            Console.Write("");
            Console.WriteLine("");
            // This reads ForegroundColor and then sets it to several colors in turn, so both
            // accessors and the Write and WriteLine calls stay referenced.
            color = Console.ForegroundColor;
            Console.ForegroundColor = System.ConsoleColor.Red;
            Console.ForegroundColor = System.ConsoleColor.Yellow;
            Console.ForegroundColor = System.ConsoleColor.Magenta;
            Console.ForegroundColor = System.ConsoleColor.White;
            Console.ForegroundColor = System.ConsoleColor.Gray;
            Console.ForegroundColor = System.ConsoleColor.DarkGray;
        }
    }
}
