using System;
using Solrozo.BaseUI.ErrorMessage;

namespace Solrozo.BaseUI.AlertView
{
	/// <summary>
	/// Defines an alert viewer.
	/// </summary>
	public interface IAlertViewer
	{
		/// <summary>
		/// Gets the default auto form delay.
		/// </summary>
		int AutoFormDelay { get; }

		void ShowAlert(string Caption, string Description);
		void ShowAlert(string Caption, string Description, int AutoFormDelay);
		void ShowAlert(string Caption, string Description, AlertNotificationData AlertNotificationData);
		void ShowAlert(string Caption, string Description, DateTime Date, IErrorMessageList ErrorMessageList);
		void ShowAlert(string Caption, string Description, DateTime Date, IErrorMessageList ErrorMessageList, AlertNotificationData AlertNotificationData);

		/// <summary>
		/// Show all errors.
		/// </summary>
		void ShowAll();
		/// <summary>
		/// get the log error list.
		/// </summary>
		void GetLogErrorList(string Caption, DateTime Date, IErrorMessageList ErrorMessageList);
		/// <summary>
		/// start work.
		/// </summary>
		void StartWork(string Key, string Caption);
		/// <summary>
		/// stop work.
		/// </summary>
		void StopWork(string Key);

		event Action<bool> OnErrors;
		event Action<string, string> OnStartWork;
		event Action<string> OnStopWork;
	}
}
