/*
 * Exposes the main, login and home view models as properties. Each read asks the service provider
 * again and throws if that type is not registered.
 */
using SelviLio.MVVM.ViewModel;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace SelviLio.Services
{
    internal class ViewModelLocator
    {
        private readonly IServiceProvider _provider;

        public ViewModelLocator(IServiceProvider provider)
        {
            _provider = provider;
        }

        public MainViewModel MainViewModel => _provider.GetRequiredService<MainViewModel>();
        public LoginViewModel LoginViewModel => _provider.GetRequiredService<LoginViewModel>();
        public HomeViewModel HomeViewModel => _provider.GetRequiredService<HomeViewModel>();
    }
}
