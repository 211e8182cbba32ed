// Stand-in for the phone host (MvvmCross' Android setup, MvxRecycerView's Setup.InitializeFirstChance and presenter, the missing MainDashboardActivity): shows each presented view model on the console and runs typed lines on it.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using Core.ViewModels.Crossword;
using Core.ViewModels.Crossword.Dialog;
using Core.ViewModels.Dashboard;
using Core.ViewModels.Dashboard.Dialog;
using Core.ViewModels.Dashboard.QuestionDialog;
using CoreStandart2;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.ViewModels.Dashboard;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using CrosswordHost.Platform;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Plugin.Json;
using MvvmCross.ViewModels;
using MvvmCross.Views.Presenters;
using MvxRecycerView.Infrastructure.Implementation;

namespace CrosswordHost
{
    /// <summary>
    /// Starts the app as the phone does and is its presenter: a stack of screens, each run through
    /// its lifecycle. Execute runs one typed line on the current screen and prints it again.
    /// </summary>
    public class Host : IMvxViewPresenter
    {
        public const string Help =
            "  Command [arg]     runs a command (ICommand property) with one argument\n" +
            "  Method arg ...    calls a public method (int, bool, string, enum; \"quoted text\")\n" +
            "  Property = value  sets a property\n" +
            "  an object argument: Items[2] (item 2 of the list Items), 2 (item 2 of the first list of that type) or a property's name\n" +
            "  Screen: line      runs the line on that screen of the stack (a puzzle under its clue drawers)\n" +
            "  close             closes the current screen (the back key); help; end of input ends the program\n" +
            "  while a dialog waits, the next line answers it: ok/yes/empty for OK, anything else for cancel";

        // Longer than the games' one-second result pause, short enough for a tap that waits on an in-screen popup.
        private static readonly TimeSpan QuietAfterTap = TimeSpan.FromSeconds(1.5);
        private const int QuietMilliseconds = 200;

        // What MvxRecycerView's views show as dialogs ([MvxDialogFragmentPresentation]); the others are pages
        // (fragments), but for the activity and the clue drawers, which are kept off the back stack.
        private static readonly Type[] Dialogs =
        {
            typeof(SettingBaseDialogViewModel), typeof(DashboardDialogBasicViewModel), typeof(DashboardNewsViewModel),
            typeof(ChangeCounterViewModel), typeof(DialogChooseGameQuestionViewModel), typeof(DashboardChooseWheelViewModel),
            typeof(DashboardChooseGameViewModel), typeof(CrosswordHintDialogViewModel)
        };

        private readonly List<IMvxViewModel> _screens = new List<IMvxViewModel>();
        private readonly object _gate = new object();
        private readonly TextWriter _out;
        private TaskCompletionSource<bool> _changed = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        private Dialog _dialog;

        private Host(TextWriter output)
        {
            _out = TextWriter.Synchronized(output);
        }

        /// <summary>
        /// Answers for the dialogs, taken in turn before the console is asked.
        /// </summary>
        public ConcurrentQueue<string> Answers { get; } = new ConcurrentQueue<string>();

        public IReadOnlyList<IMvxViewModel> Screens
        {
            get { lock (_gate) return _screens.ToList(); }
        }

        public IMvxViewModel Current => Screens.LastOrDefault();

        #region Start

        /// <summary>
        /// The phone's setup, without the app start: the data folder, the code pages, what the
        /// platform and Setup.InitializeFirstChance register, and the App, initialized.
        /// </summary>
        public static Host Setup(TextWriter output = null)
        {
            // Akavache and Preferences keep their files in one folder.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("CROSSWORD_DATA_DIR")))
                Environment.SetEnvironmentVariable("CROSSWORD_DATA_DIR",
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Crossword"));
            // The app's own files folder (MyDocuments and LocalApplicationData on a phone) is inside it.
            var files = Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("CROSSWORD_DATA_DIR"), "files")).FullName;
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", files);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", files);
            // A phone has the code-page encodings (the packs' zip names are CP866).
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            var host = new Host(output ?? Console.Out);
            var ioc = Mvx.IoCProvider;
            // The Json plugin, the platform's log and Setup.InitializeFirstChance.
            ioc.RegisterSingleton<IMvxJsonConverter>(new MvxJsonConverter());
            ioc.RegisterSingleton<IMvxLog>(new MvxConsoleLog());
            ioc.RegisterSingleton<IAdbGeneral>(new AdbGeneral());
            ioc.RegisterSingleton<ITimeService>(new TimeService());
            ioc.RegisterType<IDialogService>(() => new DialogService(host));
            ioc.RegisterType<IActivePageService>(() => new ActivePageService(host));
            ioc.RegisterType<IPlatformSpecific, PlatformSpecific>();
            ioc.RegisterSingleton<IMvxViewPresenter>(host);

            var app = new App();
            ioc.RegisterSingleton<IMvxApplication>(app);
            app.Initialize();
            return host;
        }

        public static async Task<Host> Start(TextWriter output = null)
        {
            var host = Setup(output);
            await host.Run(() => Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync());

            // What the dashboard activity does on start.
            var activity = host.Screens.OfType<DashboardAcitvityViewModel>().FirstOrDefault();
            if (activity != null)
            {
                await host.Run(() => activity.ShowMainDashboardCommand.ExecuteAsync());
                await host.Run(activity.CheckAppUpdates);
            }

            return host;
        }

        #endregion

        #region Presenter

        public Task<bool> Show(MvxViewModelRequest request)
        {
            // Only an MvxViewModelInstanceRequest is accepted here, and any other request fails
            // with InvalidCastException. MvvmCross' presenters also take a request that names only
            // the view model type and have a view model loaded for it.
            var viewModel = ((MvxViewModelInstanceRequest)request).ViewModelInstance;
            lock (_gate) _screens.Add(viewModel);
            Print($"-> {viewModel.GetType().Name}");
            // The lifecycle calls run here, at once and in order, with no view behind them. In
            // MvvmCross the views make these calls as the platform creates and shows them, so here
            // every shown view model has already appeared when Show returns.
            viewModel.ViewCreated();
            viewModel.ViewAppearing();
            viewModel.ViewAppeared();
            Changed();
            return Task.FromResult(true);
        }

        /// <summary>
        /// As on the phone, the top page closing uncovers the page under it, which appears again;
        /// a dialog closing uncovers nothing new.
        /// </summary>
        public Task<bool> Close(IMvxViewModel viewModel)
        {
            IMvxViewModel uncovered = null;
            lock (_gate)
            {
                var index = _screens.IndexOf(viewModel);
                if (index < 0)
                    return Task.FromResult(false);
                if (IsPage(viewModel) && !_screens.Skip(index + 1).Any(IsPage))
                    uncovered = _screens.Take(index).LastOrDefault(IsPage);
                _screens.RemoveAt(index);
            }
            Print($"<- {viewModel.GetType().Name}");
            viewModel.ViewDisappearing();
            viewModel.ViewDisappeared();
            // The disappearing calls and ViewDestroy(true) come straight from Close, with no view
            // behind them. In MvvmCross the view makes these calls as it goes, so here a closed
            // view model is already destroyed before the uncovered page appears again and before
            // Close returns.
            viewModel.ViewDestroy(true);
            uncovered?.ViewAppearing();
            uncovered?.ViewAppeared();
            Changed();
            return Task.FromResult(true);
        }

        private static bool IsPage(IMvxViewModel viewModel)
            => !(viewModel is DashboardAcitvityViewModel || viewModel is BaseMenuViewModel) && !Dialogs.Any(type => type.IsInstanceOfType(viewModel));

        #endregion

        #region Dialogs

        private class Dialog
        {
            public readonly TaskCompletionSource<bool> Answer = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            public object Owner;
            public string Text, Ok, Cancel;

            public override string ToString() => $"[dialog] {Text.Replace("\r", "").Replace("\n", " / ")}  ({Ok}{(string.IsNullOrEmpty(Cancel) ? "" : " | " + Cancel)})";
        }

        public Task<bool> Ask(object owner, string text, string ok, string cancel)
        {
            var dialog = new Dialog { Owner = owner, Text = text ?? "", Ok = ok, Cancel = cancel };
            Print(dialog.ToString());
            if (Answers.TryDequeue(out var answer))
            {
                Print("> " + answer);
                return Task.FromResult(IsOk(answer, ok));
            }

            Dialog previous;
            lock (_gate)
            {
                previous = _dialog;
                _dialog = dialog;
            }
            previous?.Answer.TrySetResult(false);
            Changed();
            return dialog.Answer.Task;
        }

        public bool CancelDialog()
        {
            var dialog = TakeDialog(null);
            dialog?.Answer.TrySetResult(false);
            return dialog != null;
        }

        public void DropDialog(object owner) => TakeDialog(owner);

        private Dialog TakeDialog(object owner)
        {
            lock (_gate)
            {
                var dialog = _dialog;
                if (owner != null && dialog?.Owner != owner)
                    return null;
                _dialog = null;
                return dialog;
            }
        }

        private static bool IsOk(string answer, string ok)
            => answer.Trim().Length == 0 || string.Equals(answer.Trim(), ok, StringComparison.OrdinalIgnoreCase)
               || new[] { "ok", "y", "yes", "1", "true", "да" }.Contains(answer.Trim().ToLowerInvariant());

        #endregion

        #region Interpreter

        /// <summary>
        /// Runs one typed line on the current screen, or answers the waiting dialog, then prints
        /// the current screen.
        /// </summary>
        public async Task Execute(string line)
        {
            line = line.Trim();
            IMvxViewModel shown = null;
            var dialog = TakeDialog(null);
            if (dialog != null)
                await Run(() => { dialog.Answer.TrySetResult(IsOk(line, dialog.Ok)); return Task.CompletedTask; });
            else if (line == "help")
            {
                Print(Help);
                return;
            }
            else if (line.Length > 0)
            {
                // "Screen: line" runs the line on that screen of the stack, then shows it while it stays.
                var target = Regex.Match(line, @"^(\w+):\s*(.+)$");
                var screen = target.Success ? Screens.LastOrDefault(s => s.GetType().Name == target.Groups[1].Value) : Current;
                await Run(() => Perform(screen, target.Success ? target.Groups[2].Value : line));
                if (target.Success && Screens.Contains(screen))
                    shown = screen;
            }
            PrintScreen(shown);
        }

        /// <summary>
        /// Runs an action as a tap does: waits until it ends, opens a screen or a dialog, or the
        /// screens stay quiet a while (it then waits on the user), then until screens stop
        /// changing. A failure is printed, whenever it comes.
        /// </summary>
        public async Task Run(Func<Task> action)
        {
            var changed = NextChange();
            Task task;
            try
            {
                task = action() ?? Task.CompletedTask;
            }
            catch (Exception e)
            {
                task = Task.FromException(e);
            }

            await Task.WhenAny(task, changed, Task.Delay(QuietAfterTap));
            for (var i = 0; i < 50; i++)
            {
                changed = NextChange();
                if (await Task.WhenAny(changed, Task.Delay(QuietMilliseconds)) != changed)
                    break;
            }
            if (task.IsCompleted)
                Report(task);
            else
                _ = task.ContinueWith(Report);
        }

        public void PrintScreen(IMvxViewModel screen = null)
        {
            var current = screen ?? Current;
            Print(current == null ? "(no screen)" : Describe(current));
            lock (_gate)
                if (_dialog != null)
                    Print(_dialog + "  <- the next line answers it");
        }

        public void Print(string text) => _out.WriteLine(text);

        private async Task Perform(IMvxViewModel viewModel, string line)
        {
            if (viewModel == null)
                throw new InvalidOperationException("no such screen");
            var type = viewModel.GetType();
            if (line == "close")
            {
                await Close(viewModel);
                return;
            }

            var assignment = Regex.Match(line, @"^(\w+)\s*=\s*(.*)$");
            if (assignment.Success)
            {
                var property = type.GetProperty(assignment.Groups[1].Value) ?? throw new ArgumentException($"no property {assignment.Groups[1].Value}");
                property.SetValue(viewModel, Convert(viewModel, assignment.Groups[2].Value.Trim('"'), property.PropertyType));
                return;
            }

            var words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToList();
            var name = words[0];
            var args = words.Skip(1).ToList();
            if (type.GetProperty(name)?.GetValue(viewModel) is ICommand command)
            {
                var parameterType = ParameterType(command);
                var arg = parameterType == null ? args.FirstOrDefault() : Convert(viewModel, args.FirstOrDefault(), parameterType);
                if (command is IMvxAsyncCommand asyncCommand)
                    await asyncCommand.ExecuteAsync(arg);
                else if (command.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxAsyncCommand<>)) is Type asyncOfT)
                    await (Task)Invoke(asyncOfT.GetMethod("ExecuteAsync"), command, new[] { arg });
                else
                    command.Execute(arg);
                return;
            }

            var method = Methods(type).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Count)
                         ?? throw new ArgumentException($"no command, method or property \"{name}\" with {args.Count} argument(s); type help");
            var parameters = method.GetParameters();
            var result = Invoke(method, viewModel, args.Select((a, i) => Convert(viewModel, a, parameters[i].ParameterType)).ToArray());
            if (result is Task resultTask)
            {
                await resultTask;
                result = resultTask.GetType().IsGenericType ? resultTask.GetType().GetProperty("Result").GetValue(resultTask) : null;
                if (result?.GetType().Name == "VoidTaskResult")
                    result = null;
            }
            if (method.ReturnType != typeof(void) && method.ReturnType != typeof(Task))
                Print($"= {Show(result)}");
        }

        private static object Invoke(MethodInfo method, object target, object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Simple values are parsed; an object is taken from the screen: Items[2], 2 (item 2 of
        /// the first list holding that type) or a property's name.
        /// </summary>
        private static object Convert(object viewModel, string text, Type type)
        {
            var plain = Nullable.GetUnderlyingType(type) ?? type;
            if (text == null || text == "null")
                return type.IsValueType && plain == type ? Activator.CreateInstance(type) : null;
            if (type == typeof(string) || type == typeof(object))
                return text;
            if (plain.IsEnum)
                return Enum.TryParse(plain, text, true, out var value) ? value : throw new ArgumentException($"{plain.Name} is one of {string.Join(", ", Enum.GetNames(plain))}");
            if (plain.IsPrimitive || plain == typeof(decimal) || plain == typeof(DateTime))
                return System.Convert.ChangeType(text, plain, CultureInfo.InvariantCulture);

            var reference = Regex.Match(text, @"^(?<name>[A-Za-z_]\w*)?(?:\[(?<i>\d+)\]|(?<i>\d+))?$");
            if (!reference.Success)
                throw new ArgumentException($"can't make a {type.Name} of \"{text}\"");
            var properties = Properties(viewModel.GetType()).ToList();
            var source = reference.Groups["name"].Success
                ? (properties.FirstOrDefault(p => p.Name == reference.Groups["name"].Value) ?? throw new ArgumentException($"no property {reference.Groups["name"].Value}")).GetValue(viewModel)
                : properties.Select(p => p.GetValue(viewModel)).OfType<IEnumerable>().FirstOrDefault(e => !(e is string) && e.Cast<object>().Any(type.IsInstanceOfType));
            return reference.Groups["i"].Success ? ((IEnumerable)source ?? throw new ArgumentException($"no list of {type.Name}")).Cast<object>().ElementAt(int.Parse(reference.Groups["i"].Value)) : source;
        }

        private static Type ParameterType(ICommand command)
            => command.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxCommand<>))?.GetGenericArguments()[0];

        private void Report(Task task)
        {
            if (task.IsFaulted)
            {
                var e = task.Exception.GetBaseException();
                Print($"! {e.GetType().Name}: {e.Message}");
            }
        }

        private Task NextChange()
        {
            lock (_gate)
            {
                if (_changed.Task.IsCompleted)
                    _changed = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                return _changed.Task;
            }
        }

        private void Changed()
        {
            lock (_gate) _changed.TrySetResult(true);
        }

        #endregion

        #region Printing

        /// <summary>
        /// The screen's name and the stack, its properties with their values, its commands and its
        /// public methods.
        /// </summary>
        public string Describe(object viewModel)
        {
            var type = viewModel.GetType();
            var text = new StringBuilder();
            text.AppendLine($"== {type.Name}   [{string.Join(" > ", Screens.Select(s => s.GetType().Name))}]");
            var commands = new List<string>();
            foreach (var property in Properties(type))
            {
                object value;
                try
                {
                    value = property.GetValue(viewModel);
                }
                catch (TargetInvocationException e)
                {
                    value = "!" + e.InnerException?.GetType().Name;
                }

                if (typeof(ICommand).IsAssignableFrom(property.PropertyType) || value is ICommand)
                {
                    var parameterType = value is ICommand command ? ParameterType(command) : null;
                    commands.Add(parameterType == null ? property.Name : $"{property.Name}({parameterType.Name})");
                }
                else
                    text.AppendLine($"  {property.Name} = {Show(value)}");
            }

            text.AppendLine($"  commands: {string.Join(", ", commands)}");
            text.Append($"  methods: {string.Join(", ", Methods(type).Select(m => $"{m.Name}({string.Join(", ", m.GetParameters().Select(p => $"{p.ParameterType.Name} {p.Name}"))})"))}");
            return text.ToString();
        }

        private static IEnumerable<PropertyInfo> Properties(Type type)
            => type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0);

        /// <summary>
        /// Public methods declared from the screen's class up to BaseViewModel, without those of
        /// MvxViewModel (the lifecycle) and without generic ones.
        /// </summary>
        private static IEnumerable<MethodInfo> Methods(Type type)
        {
            var methods = new List<MethodInfo>();
            for (var t = type; t != null && t != typeof(MvxViewModel); t = t.BaseType)
                methods.AddRange(t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(m => !m.IsSpecialName && !m.IsGenericMethodDefinition
                                && !m.GetBaseDefinition().DeclaringType.IsAssignableFrom(typeof(MvxViewModel))
                                && !methods.Any(known => known.GetBaseDefinition() == m.GetBaseDefinition())));
            return methods;
        }

        private static string Show(object value)
        {
            switch (value)
            {
                case null:
                    return "null";
                case string text:
                    return "\"" + Cut(text) + "\"";
                case IEnumerable list:
                    var items = list.Cast<object>().ToList();
                    return $"{items.Count} items" + (items.Count == 0 ? "" : ": " + string.Join("; ", items.Take(3).Select((item, i) => $"[{i}] {Short(item)}")) + (items.Count > 3 ? "; …" : ""));
                default:
                    return Short(value);
            }
        }

        /// <summary>
        /// Its ToString when the type has its own, else its first few simple properties.
        /// </summary>
        private static string Short(object value)
        {
            if (value == null)
                return "null";
            var type = value.GetType();
            if (type.GetMethod("ToString", Type.EmptyTypes).DeclaringType != typeof(object))
                return Cut(value.ToString());
            var fields = Properties(type)
                .Where(p => p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(DateTime))
                .Take(4)
                .Select(p =>
                {
                    try { return $"{p.Name}={Cut(p.GetValue(value)?.ToString() ?? "null")}"; }
                    catch (TargetInvocationException) { return $"{p.Name}=!"; }
                });
            return $"{type.Name} {{{string.Join(", ", fields)}}}";
        }

        private static string Cut(string text)
        {
            text = text.Replace("\r", "").Replace("\n", "\\n");
            return text.Length > 80 ? text.Substring(0, 77) + "..." : text;
        }

        #endregion
    }
}
