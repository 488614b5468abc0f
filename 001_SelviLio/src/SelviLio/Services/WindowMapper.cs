using SelviLio.MVVM.View;
using SelviLio.MVVM.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;

namespace SelviLio.Services
{
    // Ze względu na wymagania programu nie ma potrzeby wymiany okien na bieżąco w trakcie działania aplikacji,
    // ale projekt może byłby robiony od razu tak aby obsługiwał wiele okien i na bieżąco je zmieniał
    internal class WindowMapper
    {
        /// <summary>
        /// Maps a view model type to a window type. Lookup uses the exact type, so derived view
        /// models need their own entry.
        /// </summary>
        private readonly Dictionary<Type, Type> _mappings = new Dictionary<Type, Type>();

        public WindowMapper()
        {
            // Only MainViewModel has a window by default.
            RegisterMapping<MainViewModel, MainWindow>();
        }

        public void RegisterMapping<TViewModel, TWindow>()
            where TViewModel : ViewModelBase
            where TWindow : Window
        {
            // Registering a view model again replaces its earlier window type.
            _mappings[typeof(TViewModel)] = typeof(TWindow);
        }

        public Type GetWindowTypeForViewModel(Type viewModelType)
        {
            _mappings.TryGetValue(viewModelType, out var windowType);
            // Returns null for an unmapped type, and WindowManager then shows nothing.
            return windowType;
        }
    }
}
