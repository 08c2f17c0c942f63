using System.ComponentModel;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Component
{
    public partial class ZoomPictureBox
    {
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            this.PicBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();

            this.PicBox.BackColor = System.Drawing.Color.Transparent;
            this.PicBox.Location = new System.Drawing.Point(0,0);
            this.PicBox.Size = new System.Drawing.Size(150,140);
            this.PicBox.TabStop = false;

            this.TabStop = false;

            Controls.Add(this.PicBox);
            this.ResumeLayout(false);
        }


        private System.ComponentModel.Container Components = null;
        private System.Windows.Forms.PictureBox PicBox = null;
    }
}
