/*
 * Shows a desktop toast notification with the given identifier, header and body text, using the
 * application bitmap as its image. The shortcut helper is called first. Each call then builds a
 * new toast; one manager is created on first use and reused, and is told not to create its own shortcut. Any
 * exception from these steps is discarded, so a failed notification never reaches the caller.
 */
using System;
using System.Drawing;
using Solrozo.BaseUI.EOMCustomisation;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars.ToastNotifications;

namespace Solrozo.BaseUI.Utils
{
    public static class NotificationMessageBox
    {
        private static ToastNotificationsManager toastNotificationsManager;
        public static void Display(string notificationID, string header, string body)
        {
            try
            {
                ShellHelper.TryCreateShortcut("SolrozoCAM", "SolrozoCAM", null);

                ToastNotification toastNotification = new ToastNotification();
                toastNotification.ID = notificationID;
                toastNotification.Duration = ToastNotificationDuration.Default;

                toastNotification.Header = header;
                toastNotification.Body = body;
                toastNotification.Template = ToastNotificationTemplate.ImageAndText02;
                toastNotification.Image = EOMCustomisation.EOMCustomisation.GetApplicationBitmap();

                if (toastNotificationsManager == null)
                {
                    ToastNotificationsManager manager = new ToastNotificationsManager();
                    manager.ApplicationName = "SolrozoCAM";
                    manager.ApplicationId = "SolrozoCAM";
                    manager.CreateApplicationShortcut = DefaultBoolean.False;
                    toastNotificationsManager = manager;
                }
                toastNotificationsManager.ShowNotification(toastNotification);
            }
            catch { }
        }
    }
}
