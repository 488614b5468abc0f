/*
 * Shows a small pop-up listing the patients matched to a phone number, or a fixed message when
 * none matched. The window is its own DataContext, so its bindings read PatientList, PhoneNumber,
 * UserInfo, ShowUserInfo and CopyToClipboardCommand from itself. Placement waits for the Loaded
 * event; SetWindowPosition then scales the primary screen size and keeps the window 50 units from
 * the chosen edges. A positive autoCloseInSeconds starts a one-shot timer that closes the window.
 */
using EasyCallPluginLib;
using SelviLio.Core;
using SelviLio.MVVM.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace SelviLio.MVVM.View
{
    public partial class NotificationWindow : Window
    {
        public RelayCommand CopyToClipboardCommand { get; set; }
        private DispatcherTimer _timer = new DispatcherTimer();
        public List<PatientData> PatientList { get; }
        public string UserInfo { get; set; }
        public bool ShowUserInfo { get; set; }
        public string PhoneNumber { get; }
        public NotificationWindow(List<PatientData> patientList, string phoneNumber, NotificationPositionEnum notificationsPosition, double autoCloseInSeconds = 0)
        {
            InitializeComponent();

            this.PatientList = patientList;
            this.PhoneNumber = phoneNumber;
            // ShowUserInfo is true only when no patient was passed, and UserInfo holds the text
            // for that case.
            this.ShowUserInfo = patientList.Count == 0;
            this.UserInfo = "Nie znaleziono pacjenta\nprzypisanego do numeru telefonu";
            // The command parameter is turned into text with ToString before it is copied, so any
            // bound value is copied as its string form.
            CopyToClipboardCommand = new RelayCommand(text => Clipboard.SetText(text.ToString()));
            this.DataContext = this;

            this.Loaded += (o, e) => SetWindowPosition(notificationsPosition);

            // Zero or a negative value leaves the window open until the user closes it.
            if (autoCloseInSeconds > 0)
                StartCloseTimer(autoCloseInSeconds);
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void SetWindowPosition(NotificationPositionEnum notificationsPosition)
        {
            // The scale is read from the application's first window, not from this one. Only its
            // vertical factor M22 is used, and it is applied to both width and height.
            PresentationSource presentationSource = PresentationSource.FromVisual(Application.Current.Windows[0]);
            var dpiHeight = 96 * presentationSource.CompositionTarget.TransformToDevice.M22;
            // Example: at a scale of 1.25, dpiHeight is 120 and the factor 96/120 is 0.8. A
            // reported width of 1920 becomes 1536, so TOP_RIGHT with a 300-wide window gives Left
            // = 1536 - 300 - 50 = 1186.
            var adjustedScreenWidth = SystemParameters.PrimaryScreenWidth * (96 / dpiHeight);
            var adjustedScreenHeight = SystemParameters.PrimaryScreenHeight * (96 / dpiHeight);

            switch (notificationsPosition)
            {
                // NONE, and any value not listed, leaves the window wherever it already is.
                case NotificationPositionEnum.NONE:
                    break;
                case NotificationPositionEnum.TOP_LEFT:
                    Left = 50;
                    Top = 50;

                    break;
                case NotificationPositionEnum.TOP:
                    Left = (adjustedScreenWidth / 2) - (this.Width / 2);
                    Top = 50;
                    break;
                case NotificationPositionEnum.TOP_RIGHT:
                    Left = (adjustedScreenWidth) - (this.Width) - 50;
                    Top = 50;
                    break;
                case NotificationPositionEnum.LEFT:
                    Left = 50;
                    Top = (adjustedScreenHeight / 2) - (this.Height / 2);
                    break;
                case NotificationPositionEnum.CENTER:
                    Left = (adjustedScreenWidth / 2) - (this.Width / 2);
                    Top = (adjustedScreenHeight / 2) - (this.Height / 2);
                    break;
                case NotificationPositionEnum.RIGHT:
                    Left = (adjustedScreenWidth) - (this.Width) - 50;
                    Top = (adjustedScreenHeight / 2) - (this.Height / 2);
                    break;
                case NotificationPositionEnum.BOTTOM_LEFT:
                    Left = 50;
                    Top = (adjustedScreenHeight) - (this.Height) - 50;
                    break;
                case NotificationPositionEnum.BOTTOM:
                    Left = (adjustedScreenWidth / 2) - (this.Width / 2);
                    Top = (adjustedScreenHeight) - (this.Height) - 50;
                    break;
                case NotificationPositionEnum.BOTTOM_RIGHT:
                    Left = (adjustedScreenWidth) - (this.Width) - 50;
                    Top = (adjustedScreenHeight) - (this.Height) - 50;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each call creates its own timer, and TimerTick stops it and removes its handler, so the
        /// timer fires once.
        /// </summary>
        private void StartCloseTimer(double seconds)
        {
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromSeconds(seconds);
            timer.Tick += TimerTick;
            timer.Start();

        }

        private void TimerTick(object sender, EventArgs e)
        {
            DispatcherTimer timer = (DispatcherTimer)sender;
            timer.Stop();
            timer.Tick -= TimerTick;
            this.Close();
        }
    }
}
