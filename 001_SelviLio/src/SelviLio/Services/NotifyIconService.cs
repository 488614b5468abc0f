/*
 * Owns the tray icon and shows notification pop-ups. A left click on the icon restores and
 * activates the window held by IWindowManager, and the single context menu item closes that
 * window. Notify builds a new NotificationWindow on each call, using the position last set by
 * ChangeNotificationPosition. That position starts as TOP_RIGHT and affects only later pop-ups.
 * PatientList and PhoneNumber raise change notifications, but Notify does not read them.
 */
using EasyCallPluginLib;
using SelviLio.Core;
using SelviLio.MVVM.Model;
using SelviLio.MVVM.View;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelviLio.Services
{
    internal class NotifyIconService: ObservableObject, INotifyIconService
    {
        private List<PatientData> _patientList;
        private string _phoneNumber;
        public IWindowManager WindowManager { get; }
        public List<PatientData> PatientList
        {
            get => _patientList;
            set 
            { 
                _patientList = value;
                OnPropertyChanged(nameof(PatientList));
            }
        }
        public string PhoneNumber {
            get => _phoneNumber;
            set 
            { 
                _phoneNumber = value;
                OnPropertyChanged(nameof(PhoneNumber));
            }
        }
        private NotificationPositionEnum _notificationsPosition = NotificationPositionEnum.TOP_RIGHT;

        private readonly NotifyIcon _notifyIcon;
        private EventHandler _onClick;

        public NotifyIconService(IWindowManager windowManager)
        {
            this.WindowManager = windowManager;
            // The icon file is opened by a relative path, so it is resolved against the process's
            // current directory.
            _notifyIcon = new NotifyIcon
            {
                Icon = new System.Drawing.Icon("icon.ico"),
                Text = "EasyCall",
            };
            _notifyIcon.MouseClick += NotifyIcon_Click;
            _notifyIcon.Visible = true;       //ustawienie wyswietlania tray
            _notifyIcon.ContextMenuStrip = new ContextMenuStrip();       //menu podręczne
            // This is the only menu entry, which is why the next line can reach it as index 0.
            _notifyIcon.ContextMenuStrip.Items.Add("Zamknij");
            _notifyIcon.ContextMenuStrip.Items[0].Click += NotifyIcon_Exit_Click;

            _notifyIcon.BalloonTipClicked += (sender, e) => _onClick?.Invoke(sender, e);
        }

        ~NotifyIconService()
        {
            _notifyIcon.Dispose();
        }

        private void NotifyIcon_Exit_Click(object sender, EventArgs e)
        {
            this.WindowManager.MainWindow.Close();
        }

        private void NotifyIcon_Click(object sender, MouseEventArgs e)
        {
            // Right clicks are left to the NotifyIcon, which opens the ContextMenuStrip by itself.
            if (e.Button == MouseButtons.Left)
            {
                this.WindowManager.MainWindow.Show();
                this.WindowManager.MainWindow.WindowState = System.Windows.WindowState.Normal;
                this.WindowManager.MainWindow.Activate();
            }
        }

        public void Notify(List<PatientData> patientList, string phoneNumber, double autoCloseInSeconds = 0)
        {
            NotificationWindow nw = new NotificationWindow(patientList, phoneNumber, _notificationsPosition, autoCloseInSeconds);
            nw.Show();
        }

        public void ChangeNotificationPosition(NotificationPositionEnum notificationsPosition)
        {
            _notificationsPosition = notificationsPosition;
        }
    }
}
