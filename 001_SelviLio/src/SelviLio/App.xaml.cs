/*
 * Starts the WPF app. It opens a Serilog file logger writing log.txt in the config directory,
 * registers the window, view-model, loading, connection and notification services as singletons,
 * and then shows the window for MainViewModel. On exit it disposes the container and flushes the
 * log.
 */
using Microsoft.Extensions.DependencyInjection;
using SelviLio.Core;
using SelviLio.MVVM.ViewModel;
using SelviLio.Services;
using Serilog;
using System.IO;
using System.Windows;

namespace SelviLio
{
    public partial class App : Application
    {
        private ServiceProvider _serviceProvider;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            Log.Logger = new LoggerConfiguration()
                .WriteTo.File(Path.Combine(AppPaths.GetConfigDirectory(), "log.txt"))
                .CreateLogger();

            var services = new ServiceCollection();
            services.AddSingleton<WindowMapper>();
            services.AddSingleton<IWindowManager, WindowManager>();
            services.AddSingleton<IViewModelManager, ViewModelManager>();
            services.AddSingleton<ILoadingService, LoadingService>();
            services.AddSingleton<IServerConnectionService, ServerConnectionService>();
            services.AddSingleton<INotifyIconService, NotifyIconService>();
            services.AddSingleton<MainViewModel>();
            services.AddSingleton<LoginViewModel>();
            // Every registration is a singleton, so each GetRequiredService call returns the same
            // instance for the rest of the app's life.
            _serviceProvider = services.BuildServiceProvider();

            _serviceProvider.GetRequiredService<IWindowManager>().ShowWindow(_serviceProvider.GetRequiredService<MainViewModel>());
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Disposing the provider also disposes the disposable singletons it created. The null
            // check covers an exit that happens before OnStartup built the provider.
            _serviceProvider?.Dispose();
            Log.CloseAndFlush();
            base.OnExit(e);
        }
    }
}
