/*
 * Runs one process-wide alert service. Init builds it around a DevExpress AlertControl, an
 * error-history form and the owner form, and Viewer returns it, or null before Init runs. Every
 * ShowAlert overload reaches ShowAlertInternal, moving onto the owner form's UI thread through
 * Invoke when called from another thread. Each error message goes both into the cumulative history
 * form and into a per-alert list. That list and the optional notification data travel as a Tuple
 * in the alert's tag, so the button and click handlers can read them back. OnErrors reports true
 * when errors are logged and false when the history is cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.ErrorMessage;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.Utils;
using Solrozo.Skin;
using Solrozo.BaseUI.EOMCustomisation;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.DllManager;

namespace Solrozo.BaseUI.AlertView
{
	/// <summary>
	/// Globaly manages alert views.
	/// </summary>
	public sealed class AlertViewer : IAlertViewer
	{
		/// <summary>
		/// Matches ShowAlertInternal's signature so Control.Invoke can marshal the call with a
		/// five-element argument array.
		/// </summary>
		private delegate void OnShowAlert(string Caption, string Description, DateTime Date, IErrorMessageList ErrorMessageList, AlertNotificationData alertNotificationData);

		/// <summary>
		/// Set by Init. A later Init replaces it, and subscribers of the old instance's events get
		/// nothing from the new one.
		/// </summary>
		private static AlertViewer _AlertViewer = null;

		/// <summary>
		/// Used both for thread marshalling and as the alert owner. When null, alerts are shown
		/// directly on the calling thread.
		/// </summary>
		private Form MainForm { get; set; } = null;
		private AlertControl AlertControl { get; set; } = null;
		private AlertButton AlertButton { get; set; } = null;
		private AlertViewerForm AlertViewerForm { get; set; } = null;

		public event Action<bool> OnErrors = null;
		public event Action<string, string> OnStartWork = null;
		public event Action<string> OnStopWork = null;

		/// <summary>
		/// The class constructor.
		/// </summary>
		/// <param name="ownerForm">The parent form.</param>
		private AlertViewer(Form ownerForm, string skinName)
		{
			// One history form per viewer, so errors accumulate across all alerts. Its clear-log
			// event is turned into OnErrors(false).
			AlertViewerForm = new AlertViewerForm(skinName);
			AlertViewerForm.OnClearLog += AlertViewerForm_OnClearLog;

			MainForm = ownerForm;

			AlertControl = new AlertControl();
			AlertControl.AutoHeight = true;
			AlertControl.ShowPinButton = false;
			AlertControl.FormShowingEffect = AlertFormShowingEffect.MoveHorizontal;
			AlertControl.AppearanceCaption.Font = new Font("Tahoma", 10, FontStyle.Bold);
			AlertControl.AppearanceText.Font = new Font("Tahoma", 10);
			AlertControl.AppearanceHotTrackedText.Font = new Font("Tahoma", 10);
			AlertControl.AppearanceHotTrackedText.ForeColor = EOMCustomisation.EOMCustomisation.AlertControlDefaultForeColor;
			AlertControl.AppearanceHotTrackedText.Options.UseFont = true;
			AlertControl.AppearanceHotTrackedText.Options.UseForeColor = true;
			// These two handlers attach MouseMove when each alert form opens and detach it when
			// that form closes.
			AlertControl.BeforeFormShow += new AlertFormEventHandler(this.AlertControl_BeforeFormShow);
			AlertControl.FormClosing += new AlertFormClosingEventHandler(this.AlertControl_FormClosing);
			AlertControl.GetDesiredAlertFormWidth += new GetDesiredFormWidthEventHandler(this.AlertControl_GetDesiredAlertFormWidth);

			// Hidden by default; ShowAlertInternal makes it visible only for alerts carrying
			// errors. Its name must match the string checked in AlertControl_ButtonClick.
			AlertButton = new AlertButton(SkinManager.AlertViewer16);
			AlertButton.Hint = Translate.Format("Solrozo.NetTools", "78", "Afficher les erreurs");
			AlertButton.Name = "DisplayErrorsButton";
			AlertButton.Visible = false;
			AlertControl.Buttons.Add(AlertButton);
			AlertControl.ButtonClick += new AlertButtonClickEventHandler(this.AlertControl_ButtonClick);
			AlertControl.AlertClick += new AlertClickEventHandler(this.AlertControl_AlertClick);

		}
		/// <summary>
		/// Init the alert viewer.
		/// </summary>
		/// <param name="ownerForm">The parent form.</param>
		public static void Init(Form ownerForm, string skinName)
		{
			_AlertViewer = new AlertViewer(ownerForm, skinName);
		}
		/// <summary>
		/// Init the alert viewer.
		/// </summary>
		/// <param name="ownerForm">The parent form.</param>
		public static void Init(Form ownerForm)
		{
			Init(ownerForm, null);
		}

		/// <summary>
		/// Access the alert viewer.
		/// </summary>
		public static IAlertViewer Viewer { get { return _AlertViewer; } }


		/// <summary>
		/// Gets the default auto form delay
		/// </summary>
		public int AutoFormDelay 
		{ 
			// Reads through the static instance, not this. The setter is private, so only the
			// delay overload of ShowAlert changes it.
			get { return _AlertViewer.AlertControl.AutoFormDelay; }
            private set { _AlertViewer.AlertControl.AutoFormDelay = value; }
		}

		/// <summary>
		/// Show alert viewer.
		/// </summary>
		public void ShowAlert(string caption, string description)
		{
			ShowAlert(caption, description, DateTime.Now, null, null);
		}

		/// <summary>
		/// Show alert viewer.
		/// </summary>
		public void ShowAlert(string caption, string description, int autoFormDelay)
		{
			// The delay belongs to the shared AlertControl, so it is swapped only around this one
			// call. For example, with a default of 5000 and an argument of 2000, Show runs with
			// 2000 and the control returns to 5000. Invoke is synchronous, so the restore happens
			// after the alert has been shown.
			int iOldAutoFormDelay = this.AutoFormDelay;

			this.AutoFormDelay = autoFormDelay;

			ShowAlert(caption, description, DateTime.Now, null, null);
			
			this.AutoFormDelay = iOldAutoFormDelay;
		}

		/// <summary>
		/// Show alert viewer.
		/// </summary>
		public void ShowAlert(string caption, string description, AlertNotificationData alertNotificationData)
		{
			ShowAlert(caption, description, DateTime.Now, null, alertNotificationData);
		}
		/// <summary>
		/// Show alert viewer.
		/// </summary>
		public void ShowAlert(string caption, string description, DateTime date, IErrorMessageList errorMessageList)
		{
			// Same dispatch as the five-argument overload, with no notification data.
			if (MainForm != null)
			{
				// Invoke blocks until the UI thread has run ShowAlertInternal.
				if (MainForm.InvokeRequired)
					MainForm.Invoke(new OnShowAlert(ShowAlertInternal), new object[] { caption, description, date, errorMessageList, null });
				else
					ShowAlertInternal(caption, description, date, errorMessageList, null);
			}
			else
			{
				ShowAlertInternal(caption, description, date, errorMessageList, null);
			}
		}

		/// <summary>
		/// Show alert viewer.
		/// </summary>
		public void ShowAlert(string caption, string description, DateTime date, IErrorMessageList errorMessageList, AlertNotificationData alertNotificationData)
		{
			if (MainForm != null)
			{
				if (MainForm.InvokeRequired)
					MainForm.Invoke(new OnShowAlert(ShowAlertInternal), new object[] { caption, description, date, errorMessageList, alertNotificationData});
				else
					ShowAlertInternal(caption, description, date, errorMessageList, alertNotificationData);
			}
			else
			{
				ShowAlertInternal(caption, description, date, errorMessageList, alertNotificationData);
			}
		}

		/// <summary>
		/// Show all errors.
		/// </summary>
		public void ShowAll()
		{
			AlertViewerForm.ShowAll();
		}

		/// <summary>
		/// get the log error list.
		/// </summary>
		public void GetLogErrorList(string caption, DateTime date, IErrorMessageList errorMessageList)
		{
			// Logs each message into the history and raises OnErrors(true) without showing any
			// alert. A null or empty list does nothing.
			if (errorMessageList != null && errorMessageList.Count > 0)
			{
				foreach (IErrorMessage err in errorMessageList)
				{
					AlertViewerError alertViewerError = new AlertViewerError(caption, date, err.Message);
					AlertViewerForm.LogError(alertViewerError);
				}
				this.OnErrors?.Invoke(true);
			}
		}
		/// <summary>
		/// start work.
		/// </summary>
		public void StartWork(string key, string caption)
		{
			// Only relays the call to subscribers; no work state is kept here, and the key pairs
			// it with StopWork.
			this.OnStartWork?.Invoke(key, caption);
		}
		/// <summary>
		/// stop work.
		/// </summary>
		public void StopWork(string key)
		{
			this.OnStopWork?.Invoke(key);
		}

		#region Private method(s)
		/// <summary>
		/// Show alert viewer.
		/// </summary>
		private void ShowAlertInternal(string caption, string description, DateTime date, IErrorMessageList errorMessageList, AlertNotificationData alertNotificationData)
		{
			// Per-alert list kept apart from the cumulative history, so the alert's button shows
			// only this alert's errors.
			BindingList<AlertViewerError> _AlertViewerErrorList = new BindingList<AlertViewerError>();
			// A null list and an empty list both mean no errors: nothing is logged, OnErrors is
			// not raised and the button stays hidden.
			bool bHasErrors = (errorMessageList != null && errorMessageList.Count > 0);


			if (bHasErrors)
			{
				foreach (IErrorMessage err in errorMessageList)
				{
					// The same AlertViewerError object goes into both lists, so "Erase all" on the
					// history does not empty this alert's detail list.
					AlertViewerError alertViewerError = new AlertViewerError(caption, date, err.Message);
					AlertViewerForm.LogError(alertViewerError);
					_AlertViewerErrorList.Add(alertViewerError);
				}
				this.OnErrors?.Invoke(true);
			}

			// The button is shared by all alerts, so its visibility is set before each Show to
			// match this alert.
			AlertButton.Visible = bHasErrors;

			// A newline and a space are appended to both caption and text. The tag's Tuple type
			// must stay exactly as the handlers cast it; any other shape makes their 'as' casts
			// yield null.
			AlertControl.Show(this.MainForm, caption + Environment.NewLine + " ", description + Environment.NewLine + " ", null, EOMCustomisation.EOMCustomisation.GetApplicationBitmap(), Tuple.Create(_AlertViewerErrorList, alertNotificationData));
		}

		private void AlertControl_BeforeFormShow(object sender, AlertFormEventArgs e)
		{
			e.AlertForm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AlertForm_MouseMove);
		}

		private void AlertControl_FormClosing(object sender, AlertFormClosingEventArgs e)
		{
			e.AlertForm.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.AlertForm_MouseMove);
		}

		/// <summary>
		/// Every alert form is 300 wide; AutoHeight adjusts only the height.
		/// </summary>
		private void AlertControl_GetDesiredAlertFormWidth(object sender, AlertFormWidthEventArgs e)
		{
			e.Width = 300;
		}

		private void AlertControl_ButtonClick(object sender, AlertButtonClickEventArgs e)
		{
			if (e.ButtonName == "DisplayErrorsButton")
			{
				// A tag of another type, or an empty list, opens nothing; ShowDetail is modal.
				BindingList<AlertViewerError> detailList = (e.Info.Tag as Tuple<BindingList<AlertViewerError>, AlertNotificationData>)?.Item1;
				if (detailList != null && detailList.Count > 0)
				{
					AlertViewerForm.ShowDetail(detailList);
				}
			}
		}

		private void AlertControl_AlertClick(object sender, AlertClickEventArgs e)
		{
			// Info may be null; in that case no notification is raised.
			AlertNotificationData clickedData = (e.Info?.Tag as Tuple<BindingList<AlertViewerError>, AlertNotificationData>)?.Item2;
			// The popup is closed before OnClick subscribers run.
			e.AlertForm.Close();
			clickedData?.RaiseOnClick();
		}

		private void AlertForm_MouseMove(object sender, MouseEventArgs e)
		{
			Control control = sender as Form;
			control.Cursor = Cursors.Default;
		}

		private void AlertViewerForm_OnClearLog()
		{
			// Raised after the history form's "Erase all", telling subscribers no logged errors
			// remain.
			this.OnErrors?.Invoke(false);
		}

		#endregion
	}
}
