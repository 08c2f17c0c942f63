namespace Zalvarix.RoboticComponentManager
{
    using Solrozo.BaseUI.Component;
    using DevExpress.XtraEditors;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog to select the user marks to export.
    /// </summary>
    public class CustomerMarkSelectForm : XtraForm
    {
        /// <summary>
        /// The grid view data source.
        /// </summary>
        private BindingList<MarkToExport> _BindingDataList;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel GridPanel;
        private SimpleButton BtnCancel;
        private SimpleButton BtnOk;


        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMarkSelectForm" /> class.
        /// </summary>
        private CustomerMarkSelectForm()
        {
            this.InitializeComponent();

            string skinName = Solrozo.BaseUI.EOMCustomisation.EOMCustomisation.GetSkinName();
            Solrozo.BaseUI.Utils.GraphicStyleHelper.ApplyDialogBoxStyle(this, skinName, true);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMarkSelectForm" /> class.
        /// </summary>
        /// <param name="robotMarkList">The robot mark list.</param>
        public CustomerMarkSelectForm(IRobotMarkList robotMarkList)
            : this()
        {
            _BindingDataList = new BindingList<MarkToExport>();
            foreach (IRobotMark robotMark in robotMarkList)
            {
                if (!robotMark.BuiltIn)
                {
                    _BindingDataList.Add(new MarkToExport(robotMark));
                }
            }

            this.DoInterface();
            this.HelpButton = false;
        }

        public IEnumerable<string> SelectedMarkList
        {
            get
            {
                foreach (MarkToExport item in _BindingDataList)
                {
                    if (item.Selected)
                    {
                        yield return item.MarkKey;
                    }
                }
            }
        }

        /// <summary>
        /// Does the interface.
        /// </summary>
        private void DoInterface()
        {
            this.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "1", "Choix des marques utilisateurs a exporter");
            this.BtnCancel.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "72", "Cancel");
            this.BtnOk.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "71", "OK");

            GridListEditor gridEditor = new GridListEditor();
            gridEditor.Dock = DockStyle.Fill;
            gridEditor.ShowAllSelectButton = true;
            this.GridPanel.Controls.Add(gridEditor);

            gridEditor.SetDataSource(_BindingDataList, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridPanel = new System.Windows.Forms.Panel();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // GridPanel
            // 
            this.GridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridPanel.Location = new System.Drawing.Point(4, 3);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(793, 404);
            this.GridPanel.TabIndex = 84;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(700, 413);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(88, 32);
            this.BtnCancel.TabIndex = 86;
            this.BtnCancel.Text = "Cancel";
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(612, 413);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(80, 32);
            this.BtnOk.TabIndex = 85;
            this.BtnOk.Text = "Ok";
            // 
            // CurstomerMarkSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.GridPanel);
            this.Name = "CurstomerMarkSelectForm";
            this.Text = "CurstomerMarkSelectForm";
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Container for user mark.
    /// </summary>
    internal class MarkToExport
    {
        internal MarkToExport(IRobotMark robotMark)
        {
            MarkKey = robotMark.Key;
            Name = robotMark.Name;
            Selected = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the mark is exported.
        /// </summary>
        /// <value>True if the mark is selected.</value>
        [GridEditor(null, EditorFieldType.CheckBox, "Zalvarix.RoboticComponentManager", "2", "Choix", true, true, null)]
        public bool Selected
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the mark key.
        /// </summary>
        /// <value>The mark key.</value>
        [GridEditor(null, null, null, null, false, false, null)]
        public string MarkKey
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the mark name.
        /// </summary>
        /// <value>The mark name.</value>
        [GridEditor(null, default(EditorFieldType), "Zalvarix.RoboticComponentManager", "3", "Nom", true, false, null)]
        public string Name
        {
            get;
            set;
        }
    }
}
