/*
 * Holds the current view model and swaps it on request. ChangeViewModel<T> resolves T from the
 * service provider, casts it to ViewModelBase and raises the CurrentVM change notification so
 * bound views can update. The cast throws if the resolved service is not a ViewModelBase.
 */
using SelviLio.Core;
using SelviLio.MVVM.ViewModel;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace SelviLio.Services
{
    internal class ViewModelManager : ObservableObject, IViewModelManager
    {
        private ViewModelBase _currentVM;

        public ViewModelBase CurrentVM
        {
            get => _currentVM;
            private set 
            { 
                _currentVM = value;
                OnPropertyChanged(nameof(CurrentVM));
            }
        }

        public IServiceProvider ServiceProvider { get; }

        public void ChangeViewModel<T>()
        {
            CurrentVM = (ViewModelBase)ServiceProvider.GetRequiredService(typeof(T));
        }

        public ViewModelManager(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
        }
    }
}
