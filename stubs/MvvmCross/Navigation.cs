// Stand-in for MvvmCross navigation (IMvxNavigationService, MvxNavigationService, view presenter, view model requests), not the real library.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using MvvmCross.Views.Presenters;

namespace MvvmCross.ViewModels
{
    public class MvxViewModelRequest
    {
        /// <summary>
        /// The Data of the presentation bundle given to Navigate, or null when none was given.
        /// </summary>
        public IDictionary<string, string> PresentationValues { get; set; }
    }

    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(IMvxViewModel viewModelInstance)
        {
            ViewModelInstance = viewModelInstance;
        }

        public IMvxViewModel ViewModelInstance { get; }
    }
}

namespace MvvmCross.Views.Presenters
{
    /// <summary>
    /// The view side. The host registers its presenter in Mvx.IoCProvider
    /// (RegisterSingleton&lt;IMvxViewPresenter&gt;(...)) before the app start runs; the navigation
    /// service resolves it on every Show/Close. Show gets an MvxViewModelInstanceRequest whose view
    /// model is already prepared and initialized; the presenter calls the view model's View*
    /// lifecycle methods itself. Show should return once the view is up: the app start awaits it.
    /// </summary>
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);

        Task<bool> Close(IMvxViewModel viewModel);
    }
}

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel;

        Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter>;

        Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter, TResult>;

        Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default);

        Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Builds the view model through the IoC container (constructor injection), runs Prepare and
    /// Initialize, and hands it to the registered IMvxViewPresenter. A Navigate that expects a
    /// result completes when Close(viewModel, result) is called for that view model.
    /// </summary>
    // Named by the Android app's linker list only; views are built through the container here.
    public interface IMvxNavigationCache
    {
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        public MvxNavigationService()
        {
        }

        public MvxNavigationService(IMvxNavigationCache navigationCache, IMvxViewModelLoader viewModelLoader)
        {
        }

        public async Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel
            => await Show(Construct<TViewModel>(), null, presentationBundle);

        public async Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter>
        {
            var viewModel = Construct<TViewModel>();
            return await Show(viewModel, () => viewModel.Prepare(param), presentationBundle);
        }

        public async Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter, TResult>
        {
            var viewModel = Construct<TViewModel>();
            // Continuations run asynchronously so the closing view model finishes its Close
            // before the caller goes on with the result.
            var closeCompletionSource = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
            viewModel.CloseCompletionSource = closeCompletionSource;
            await Show(viewModel, () => viewModel.Prepare(param), presentationBundle);

            var result = await closeCompletionSource.Task;
            return result == null ? default : (TResult)result;
        }

        public Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
            => Presenter.Close(viewModel);

        public async Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default)
        {
            var closed = await Close(viewModel, cancellationToken);
            viewModel.CloseCompletionSource?.TrySetResult(result);
            return closed;
        }

        private static IMvxViewPresenter Presenter => Mvx.IoCProvider.Resolve<IMvxViewPresenter>();

        private static TViewModel Construct<TViewModel>()
            => (TViewModel)Mvx.Container.IoCConstruct(typeof(TViewModel));

        // Prepare, then Prepare(param) when there is one, Initialize, and the presenter's Show.
        private static async Task<bool> Show(IMvxViewModel viewModel, Action prepareParameter, IMvxBundle presentationBundle)
        {
            viewModel.Prepare();
            prepareParameter?.Invoke();
            await viewModel.Initialize();
            return await Presenter.Show(new MvxViewModelInstanceRequest(viewModel) { PresentationValues = presentationBundle?.Data });
        }
    }
}

namespace MvvmCross.ViewModels
{
    // Named by the Android app's linker list only; the navigation service loads view models itself.
    public interface IMvxViewModelLoader
    {
    }
}
