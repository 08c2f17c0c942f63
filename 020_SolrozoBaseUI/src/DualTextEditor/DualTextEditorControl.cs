/*
 * Shows two texts side by side in a resizable split, with a read-only reference on the left and an
 * editable copy on the right. Init must run before use, because it stores the values and wires the
 * editors. After that, each edit updates Value and raises EditedTextChanged with the new text.
 * SaveState and LoadState keep the splitter position through the given property store, and do
 * nothing without one.
 */
using System;
using System.Windows.Forms;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.Utils;

namespace Solrozo.BaseUI.DualTextEditor
{
	public class DualTextEditorControl : System.Windows.Forms.UserControl
	{
		#region "properties"
		private MemoEdit memoEditRef;
		private MemoEdit memoEdit;
		private DevExpress.XtraEditors.SplitContainerControl SplitContainerControl;
		/// <summary>
		/// Holds the caller's initial value until the first edit, then the editor's current text.
		/// </summary>
		private object _Value = null;

		public object Value
		{
			get
			{
				return _Value;
			}
		}

		private object _ValueRef = null;
		private IObjectProperty PropertySaver { get; set; } = null;
		#endregion

		#region "components"
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region "EventHandler"
		public event EventHandler<TextChangedEventArgs> EditedTextChanged;
		protected void OnEditedTextChanged(TextChangedEventArgs e)
		{
			EditedTextChanged?.Invoke(this, e);
		}
		#endregion

		#region "constructor"
		public DualTextEditorControl()
		{
			InitializeComponent();
		}
		#endregion


		public void Init(IObjectProperty propertySaver, object valueRef, object value)
		{
			this.PropertySaver = propertySaver;
			this._ValueRef = valueRef;
			this._Value = value;

			DoInterface();
		}

		private void DoInterface()
		{
			this.SplitContainerControl.Dock = DockStyle.Fill;

			this.memoEditRef.Dock = DockStyle.Fill;
			this.memoEditRef.ReadOnly = true;
			this.memoEditRef.Properties.WordWrap = false;
			this.memoEditRef.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			// A value that is not a string gives null here, so the reference pane is left empty.
			this.memoEditRef.Text = this._ValueRef as string;

			this.memoEdit.Dock = DockStyle.Fill;
			this.memoEdit.Properties.WordWrap = false;
			this.memoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.memoEdit.Text = this._Value as string;
			// Subscribed after the initial Text assignment, so loading the value raises no
			// EditedTextChanged.
			this.memoEdit.TextChanged += MemoEdit_TextChanged;
		}

		private void MemoEdit_TextChanged(object sender, EventArgs e)
		{
			this._Value = this.memoEdit.Text;

			var eventArgument = new TextChangedEventArgs();
			eventArgument.Text = this._Value as string;
			OnEditedTextChanged(eventArgument);
		}
		#region "load / save state"
		public void SaveState()
		{
			if (this.PropertySaver != null)
			{
				// Stored as a boxed int, which is the type LoadState casts back to.
				this.PropertySaver.SetProperty("SplitterPosition", this.SplitContainerControl.SplitterPosition);
			}
		}

		public void LoadState()
		{
			if (this.PropertySaver != null)
			{
				try
				{
					// Without a stored position the split falls at half the control width, e.g.
					// 278 for a width of 556. A stored value that is not a boxed int throws on the
					// cast, and the empty catch leaves the splitter where it was.
					if (this.PropertySaver.TryGetProperty("SplitterPosition", out object obj))
						this.SplitContainerControl.SplitterPosition = (int)obj;
					else
						this.SplitContainerControl.SplitterPosition = this.Width / 2;
				}
				catch
				{ }
			}
		}
		#endregion

		#region "dispose"
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region "Windows Form Designer generated code"
		private void InitializeComponent()
		{
			this.memoEditRef = new DevExpress.XtraEditors.MemoEdit();
			this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.SplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
			((System.ComponentModel.ISupportInitialize)(this.memoEditRef.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl.Panel1)).BeginInit();
			this.SplitContainerControl.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl.Panel2)).BeginInit();
			this.SplitContainerControl.Panel2.SuspendLayout();
			this.SplitContainerControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// memoEditRef
			// 
			this.memoEditRef.Location = new System.Drawing.Point(13, 18);
			this.memoEditRef.Name = "memoEditRef";
			this.memoEditRef.Properties.AcceptsTab = true;
			this.memoEditRef.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.memoEditRef.Properties.Appearance.Options.UseFont = true;
			this.memoEditRef.Size = new System.Drawing.Size(155, 142);
			this.memoEditRef.TabIndex = 37;
			// 
			// memoEdit
			// 
			this.memoEdit.Location = new System.Drawing.Point(20, 16);
			this.memoEdit.Name = "memoEdit";
			this.memoEdit.Properties.AcceptsTab = true;
			this.memoEdit.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.memoEdit.Properties.Appearance.Options.UseFont = true;
			this.memoEdit.Size = new System.Drawing.Size(203, 154);
			this.memoEdit.TabIndex = 37;
			// 
			// SplitContainerControl
			// 
			this.SplitContainerControl.Location = new System.Drawing.Point(24, 56);
			this.SplitContainerControl.Name = "SplitContainerControl";
			// 
			// SplitContainerControl.Panel1
			// 
			this.SplitContainerControl.Panel1.Controls.Add(this.memoEditRef);
			this.SplitContainerControl.Panel1.Text = "Panel1";
			// 
			// SplitContainerControl.Panel2
			// 
			this.SplitContainerControl.Panel2.Controls.Add(this.memoEdit);
			this.SplitContainerControl.Panel2.Text = "Panel2";
			this.SplitContainerControl.Size = new System.Drawing.Size(432, 184);
			this.SplitContainerControl.SplitterPosition = 276;
			this.SplitContainerControl.TabIndex = 38;
			// 
			// DualTextEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SplitContainerControl);
			this.Name = "DualTextEditorControl";
			this.Size = new System.Drawing.Size(556, 370);
			((System.ComponentModel.ISupportInitialize)(this.memoEditRef.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl.Panel1)).EndInit();
			this.SplitContainerControl.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl.Panel2)).EndInit();
			this.SplitContainerControl.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerControl)).EndInit();
			this.SplitContainerControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}

	public class TextChangedEventArgs : EventArgs
    {
		public TextChangedEventArgs() : base()
		{ }

		public string Text { get; set; }
    }
}
