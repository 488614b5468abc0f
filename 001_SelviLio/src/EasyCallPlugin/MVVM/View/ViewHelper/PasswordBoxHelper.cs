/*
 * Lets a PasswordBox's Password take part in data binding through the attached BoundPassword
 * property, keeping the two in step by hand. Setting BindPassword to true subscribes to
 * PasswordChanged, which copies each typed value into BoundPassword. A change of BoundPassword
 * coming from the binding is written into Password. The private UpdatingPassword flag marks
 * changes that came from typing, so they are not written back into the box.
 */
using System.Windows;
using System.Windows.Controls;

namespace EasyCallPlugin.MVVM.View.ViewHelper
{
    public static class PasswordBoxHelper
    {
        public static readonly DependencyProperty BoundPassword =
            DependencyProperty.RegisterAttached(
                "BoundPassword",
                typeof(string),
                typeof(PasswordBoxHelper),
                new PropertyMetadata(string.Empty, OnBoundPasswordChanged));

        public static readonly DependencyProperty BindPassword =
            DependencyProperty.RegisterAttached(
                "BindPassword",
                typeof(bool),
                typeof(PasswordBoxHelper),
                new PropertyMetadata(false, OnBindPasswordChanged));

        private static readonly DependencyProperty UpdatingPassword =
            DependencyProperty.RegisterAttached(
                "UpdatingPassword",
                typeof(bool),
                typeof(PasswordBoxHelper),
                new PropertyMetadata(false));

        public static string GetBoundPassword(DependencyObject dp)
        {
            return (string)dp.GetValue(BoundPassword);
        }

        public static void SetBoundPassword(DependencyObject dp, string value)
        {
            dp.SetValue(BoundPassword, value);
        }

        public static bool GetBindPassword(DependencyObject dp)
        {
            return (bool)dp.GetValue(BindPassword);
        }

        public static void SetBindPassword(DependencyObject dp, bool value)
        {
            dp.SetValue(BindPassword, value);
        }

        private static void OnBoundPasswordChanged(DependencyObject dp, DependencyPropertyChangedEventArgs e)
        {
            // Nettoyage des abonnements au cas où ils existeraient
            if (dp is PasswordBox passwordBox)
            {
                // Detaching before writing Password stops the PasswordChanged event raised by that
                // write from echoing back into BoundPassword. Reattaching afterwards means that
                // any box whose BoundPassword changes ends up subscribed, even without
                // BindPassword.
                passwordBox.PasswordChanged -= PasswordChanged;

                if (!(bool)passwordBox.GetValue(UpdatingPassword))
                {
                    passwordBox.Password = (string)e.NewValue;
                }

                passwordBox.PasswordChanged += PasswordChanged;
            }
        }

        private static void OnBindPasswordChanged(DependencyObject dp, DependencyPropertyChangedEventArgs e)
        {
            if (dp is PasswordBox passwordBox)
            {
                if ((bool) e.NewValue)
                {
                    passwordBox.PasswordChanged += PasswordChanged;
                }
                else
                {
                    passwordBox.PasswordChanged -= PasswordChanged;
                }
            }
        }

        private static void PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (sender is PasswordBox passwordBox)
            {
                // The flag is raised around SetBoundPassword because that call can run
                // OnBoundPasswordChanged synchronously. That callback then skips resetting
                // Password to the value it already holds.
                passwordBox.SetValue(UpdatingPassword, true);
                SetBoundPassword(passwordBox, passwordBox.Password);
                passwordBox.SetValue(UpdatingPassword, false);
            }
        }
    }
}
