/*
 * Contract for the main window and for showing a window for a view model.
 */
using SelviLio.MVVM.ViewModel;
using System.Windows;

namespace SelviLio.Services
{
    internal interface IWindowManager
    {
        Window MainWindow { get; }

        void ShowWindow(ViewModelBase viewModel);
    }
}
