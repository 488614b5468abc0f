/*
 * Holds the shared loading flag. Every set raises PropertyChanged, even when the value is
 * unchanged.
 */
using SelviLio.Core;

namespace SelviLio.Services
{
    internal class LoadingService : ObservableObject, ILoadingService
    {
        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                OnPropertyChanged(nameof(IsLoading));
            }
        }
    }
}
