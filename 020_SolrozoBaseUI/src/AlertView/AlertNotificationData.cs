/*
 * Carries caller data attached to an alert: AlertViewer keeps it in the alert's tag and, on click,
 * calls RaiseOnClick, which passes this instance to OnClick subscribers. Handlers and Tag are
 * excluded from serialization.
 */
using Solrozo.NetKernel.DllManager;
using System;

namespace Solrozo.BaseUI.AlertView
{
	public class AlertNotificationClickArgs : EventArgs
	{
		public AlertNotificationData AlertNotificationData { get; set; }
	}

    [Serializable]
	public class AlertNotificationData
	{
        [field: NonSerialized]
        public event EventHandler<AlertNotificationClickArgs> OnClick;
        [field: NonSerialized]
        public Object Tag { get; set; }

        public void RaiseOnClick()
		{
			if(OnClick != null)
			{
				AlertNotificationClickArgs args = new AlertNotificationClickArgs();
                args.AlertNotificationData = this;
				OnClick(this, args);
			}
		}
	}
}
