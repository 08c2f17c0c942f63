using System;
using Solrozo.BaseUI.Component;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.DllManager;

namespace Solrozo.BaseUI.AlertView
{
	public class AlertViewerError
	{
		public AlertViewerError(string caption, DateTime date, string message) 
		{
			Caption = caption;
			Date = date;
			Message = message;
		}

		/// <summary>
		/// Gets or sets the caption.
		/// </summary>
		[GridEditor(null, "Solrozo.NetTools", "82", "Libelle erreur", true, false, null)]
		public string Caption { get; set; }
		/// <summary>
		/// Gets or sets the date.
		/// </summary>
		[GridEditor(null, "Solrozo.NetTools", "13", "Date", true, false, null)]
		public DateTime Date { get; set; }
		/// <summary>
		/// Gets or sets the message.
		/// </summary>
		[GridEditor(null, "Solrozo.NetTools", "51", "Message", true, false, null)]
		public string Message { get; set; }
	}
}
