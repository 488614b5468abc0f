/*
 * Contract for switching the current view model, chosen by type.
 */
using SelviLio.MVVM.ViewModel;

namespace SelviLio.Services
{
    internal interface IViewModelManager
    {
        ViewModelBase CurrentVM { get; }

        void ChangeViewModel<T>();
    }
}
