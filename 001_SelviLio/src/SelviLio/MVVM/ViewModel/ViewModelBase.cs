/*
 * Common base for the view models that adds nothing to ObservableObject, whose OnPropertyChanged
 * the subclasses call.
 */
using SelviLio.Core;
using SelviLio.MVVM.Model;
using SelviLio.Services;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace SelviLio.MVVM.ViewModel
{
    class ViewModelBase : ObservableObject
    {
        #region Constructor

        public ViewModelBase()
        {

        }

        #endregion

    }

}
