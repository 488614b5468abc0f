/*
 * Root view model that exposes the shared loading service and view-model manager for binding. On
 * construction it asks the manager to show the login view.
 */
using SelviLio.Core;
using SelviLio.MVVM.Model;
using SelviLio.Services;

namespace SelviLio.MVVM.ViewModel
{
    class MainViewModel : ViewModelBase
    {

        #region Properties     
        public ILoadingService LoadingService { get; }
        public IViewModelManager ViewModelManager { get; }

        public RelayCommand LoginViewCommand { get; set; }
        public RelayCommand HomeViewCommand { get; set; }

        public LoginViewModel LoginVM { get; set; }

        #endregion

        #region Constructor
        public MainViewModel(ILoadingService loadingService, IViewModelManager viewModelManager)
        {
            this.LoadingService = loadingService;
            this.ViewModelManager = viewModelManager;
            // Requests the login view as soon as the root view model is built.
            viewModelManager.ChangeViewModel<LoginViewModel>();
        }
        #endregion

    }
}
