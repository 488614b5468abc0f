/*
 * View model for the logged-in screen. Its logout command disconnects from the server first and
 * then asks the view-model manager to switch to the login view. PhoneNumber raises change
 * notifications but is not assigned anywhere in the class.
 */
using SelviLio.Core;
using SelviLio.MVVM.Model;
using SelviLio.Services;
using System;

namespace SelviLio.MVVM.ViewModel
{
    class HomeViewModel : ViewModelBase
    {
        #region Variables   
        private string _phoneNumber;
        #endregion


        #region Properties    
        public RelayCommand LogoutCommand { get; set; }

        public String PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; OnPropertyChanged(nameof(PhoneNumber)); }
        }
        #endregion

        #region Constructor
        public HomeViewModel(IServerConnectionService serverConnectionService, IViewModelManager viewModelManager)
        {
            LogoutCommand = new RelayCommand(o =>
            {
                serverConnectionService.Disconnect();
                viewModelManager.ChangeViewModel<LoginViewModel>();
            });
        }
        #endregion

    }
}
