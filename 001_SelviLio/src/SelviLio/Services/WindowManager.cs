/*
 * Shows the window mapped to a view model's exact type and binds it to that view model. The
 * previous main window is only hidden, not closed. When no mapping exists, that window stays
 * hidden and remains MainWindow. The window type needs a public parameterless constructor, because
 * Activator creates it.
 */
using SelviLio.MVVM.ViewModel;
using System;
using System.Windows;

namespace SelviLio.Services
{
    internal class WindowManager : IWindowManager
    {
        private readonly WindowMapper _windowMapper;

        private Window _mainWindow;

        public Window MainWindow
        {
            get { return _mainWindow; }
            private set { _mainWindow = value; }
        }
        public WindowManager(WindowMapper windowMapper)
        {
            _windowMapper = windowMapper;
        }

        public void ShowWindow(ViewModelBase viewModel)
        {

            Type windowType = _windowMapper.GetWindowTypeForViewModel(viewModel.GetType());

            if (MainWindow != null)
                MainWindow.Hide();

            if (windowType != null)
            {
                MainWindow = Activator.CreateInstance(windowType) as Window;
                MainWindow.DataContext = viewModel;
                MainWindow.Show();
            }
        }
    }
}
