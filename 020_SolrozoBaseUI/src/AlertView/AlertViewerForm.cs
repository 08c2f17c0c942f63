using DevExpress.XtraEditors;
using Solrozo.BaseUI.Component;
using System.Windows.Forms;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.BaseUI.Utils;
using Solrozo.Skin;
using System;
using System.ComponentModel;
using Solrozo.NetKernel.DllManager;
using Solrozo.NetKernel;

namespace Solrozo.BaseUI.AlertView
{
	public partial class AlertViewerForm : XtraForm
	{
		private BindingList<AlertViewerError> _AlertViewerErrorList = new BindingList<AlertViewerError>();


		public event Action OnClearLog = null;


		/// <summary>
		/// Gets or sets a value indicating whether the context menu is enabled.
		/// </summary>
		private bool _EnableContextMenu = true;

		/// <summary>
		/// Init a new instance of the class.
		/// </summary>
		public AlertViewerForm(string skinName)
		{
			InitializeComponent();
			GraphicStyleHelper.ApplyDialogBoxStyle(this, skinName, true);
			DoInterface();
		}

		/// <summary>
		/// add an error
		/// </summary>
		public void LogError(AlertViewerError alertViewerError)
		{
			_AlertViewerErrorList.Add(alertViewerError);
		}

		/// <summary>
		/// Show all occured errors.
		/// </summary>
		public void ShowAll()
		{
			this.Text = Translate.Format("Solrozo.NetTools", "79", "Historique des erreurs");
			_EnableContextMenu = true;

			GridListEditor.SetDataSource(_AlertViewerErrorList, null);

			this.ShowDialog();
		}

		/// <summary>
		/// Show the detail of a specific alert.
		/// </summary>
		public void ShowDetail(BindingList<AlertViewerError> detailErrorList)
		{
			this.Text = Translate.Format("Solrozo.NetTools", "80", "Liste des erreurs");
			_EnableContextMenu = false;

			GridListEditor.SetDataSource(detailErrorList, null);
            this.ShowDialog();
		}		

		/// <summary>
		/// Translate UI.
		/// </summary>
		private void DoInterface()
		{
			EraseAllButton.Text = Translate.Format("Solrozo.NetTools", "81", "Effacer tout");
			EraseAllButton.Image = SkinManager.ClearAlertViewer16;

			this.GridListEditor.SetDataSource(_AlertViewerErrorList, null);
		}

		#region handlers
		private void EraseAllButton_Click(object sender, EventArgs e)
        {
			_AlertViewerErrorList.Clear();
            this.OnClearLog?.Invoke();
        }

        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			if (!_EnableContextMenu)
			{
				e.Cancel = true;
			}
		}
		#endregion
	}
}
