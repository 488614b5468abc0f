/*
 * Contract for showing a call's patients and phone number as a notification, with optional
 * auto-close, and for setting where notifications appear.
 */
using EasyCallPluginLib;
using SelviLio.MVVM.Model;
using System.Collections.Generic;

namespace SelviLio.Services
{
    internal interface INotifyIconService
    {
        void Notify(List<PatientData> patientList, string phoneNumber, double autoCloseInSeconds = 0);

        void ChangeNotificationPosition(NotificationPositionEnum notificationsPosition);
    }
}
