/*
 * Code-behind of the login user control; it only loads its XAML.
 */
using System.Windows.Controls;

namespace SelviLio.MVVM.View
{
    public partial class LoginView : UserControl
    {
        public LoginView()
        {
            InitializeComponent();
        }
    }
}
