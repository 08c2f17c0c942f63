using Solrozo.NetKernel.DllManager;

using System;
using System.Linq;

using System.Windows.Forms;
using System.Drawing;



namespace Solrozo.BaseUI.Component
{
	/// <summary>
	/// Defines a picture box that can be zoomed with the mouse.
	/// </summary>
	public partial class ZoomPictureBox :Panel
	{
		/// <summary>
		/// Zoom factor max
		/// </summary>
		private const int MINMAX = 20;
		/// <summary>
		/// Zoom factor
		/// </summary>
		private const double ZOOMFACTOR = 1.2;

		/// <summary>
		/// The constructor
		/// </summary>
		public ZoomPictureBox()
		{
			InitializeComponent();

			PicBox.SizeMode = PictureBoxSizeMode.Zoom;

			PicBox.MouseDown += new MouseEventHandler(this.ZoomPictureBox_MouseDown);
			PicBox.MouseUp += new MouseEventHandler(this.ZoomPictureBox_MouseUp);
			PicBox.MouseMove += new MouseEventHandler(this.ZoomPictureBox_MouseMove);
			PicBox.MouseWheel +=new MouseEventHandler(this.ZoomPictureBox_MouseWheel);
			PicBox.DoubleClick += new EventHandler(this.ZoomPictureBox_DoubleClick);

			this.MouseDown +=new MouseEventHandler(this.ZoomPictureBox_MouseDown);
			this.MouseUp += new MouseEventHandler(this.ZoomPictureBox_MouseUp);
			this.MouseMove +=new MouseEventHandler(this.ZoomPictureBox_MouseMove);
			this.MouseWheel +=new MouseEventHandler(this.ZoomPictureBox_MouseWheel);
			this.SizeChanged +=new EventHandler(this.ZoomPictureBox_SizeChanged);

		}


		/// <summary>
		/// Gets or sets the image location.
		/// </summary>
		public string ImageLocation
		{
			get
			{
                return PicBox.ImageLocation;
            }

            set
			{
                PicBox.Image = null; // to free resources
                PicBox.ImageLocation = null;

                if (value != null && System.IO.File.Exists(value))
				{
					try
					{
						PicBox.Width = this.Width - 2 * this.DisplayMargin.X;
						PicBox.Height = this.Height - 2 * this.DisplayMargin.Y;
						PicBox.Location = this.DisplayMargin;

						PicBox.LoadAsync(value);
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the actual picture displayed rectangle.
		/// </summary>
		public Rectangle DisplayRect
		{
			get
			{
				return new Rectangle(PicBox.Location, PicBox.Size);
			}

			set
			{
				PicBox.Location = value.Location;
				PicBox.Size = value.Size;
			}
		}

		/// <summary>
		/// Gets or sets the display margin.
		/// </summary>
		public Point DisplayMargin { get; set; } = new Point(10, 10);


		

		/// <summary>
		/// Gets or sets a value indicating whether zoom is enabled or not.
		/// </summary>
		public bool ZoomEnable { get; set; } = true;

		/// <summary>
		/// Gets or sets a value indicating whether zoom level is reset or not when panel size changes.
		/// </summary>		
		public bool ResetZoomAfterResize { get; set; } = false;
		private bool Moving
		{
			get;
			set;
		} = false;

		private Point StartLocation
		{
			get;
			set;
		}

		/// <summary>
		/// Convert a mouse location coordinates in panel coordinates
		/// </summary>
		/// <param name="pSender">The sender</param>
		/// <param name="pE">The event argument</param>
		/// <returns>The resulting panel point</returns>
		private Point GetPanelPoint(object pSender, MouseEventArgs pE)
		{
			return this.PointToClient(((Control) pSender).PointToScreen(pE.Location));
		}
		/// <summary>
		/// Convert a mouse location coordinates in picture box coordinates
		/// </summary>
		/// <param name="pSender">The sender</param>
		/// <param name="pE">The event argument</param>
		/// <returns>The resulting picture point</returns>
		private Point GetPicturePoint(object pSender, MouseEventArgs pE)
		{
			return this.PicBox.PointToClient(((Control) pSender).PointToScreen(pE.Location));
		}

		private void ZoomPictureBox_MouseDown(object pSender, MouseEventArgs pE)
		{
			if (!ZoomEnable) return;

			PicBox.Focus();
			this.PicBox.Cursor = Cursors.Hand;
			this.Cursor = Cursors.Hand;
			this.Moving = true;
			this.StartLocation = this.GetPicturePoint(pSender, pE);
		}


		private void ZoomPictureBox_MouseUp(object pSender, MouseEventArgs pE)
		{
			if (!ZoomEnable) return;

			this.Moving = false;
			this.PicBox.Cursor = Cursors.Default;
			this.Cursor = Cursors.Default;
		}


		private void ZoomPictureBox_MouseMove(object pSender, MouseEventArgs pE)
		{
			if (!ZoomEnable) return;

			if (this.Moving)
			{
				Point p = this.GetPicturePoint(pSender, pE);
				this.PicBox.Left += p.X - this.StartLocation.X;
				this.PicBox.Top += p.Y - this.StartLocation.Y;
			}
		}

		private void ZoomPictureBox_MouseWheel(object pSender, MouseEventArgs pE)
		{
			if (!ZoomEnable) return;

			Point c = this.GetPanelPoint(pSender, pE);
			if (!this.ClientRectangle.Contains(c)) return;
			if (pE.Delta < 0) ZoomOut(c);
			else ZoomIn(c);
		}

		private void ZoomPictureBox_SizeChanged(object pSender, EventArgs pE)
		{
			if(!ZoomEnable || this.ResetZoomAfterResize)
			{
				this.PicBox.Width = this.Width - 2 * this.DisplayMargin.X;
				this.PicBox.Height = this.Height - 2 * this.DisplayMargin.Y;
				this.PicBox.Location = this.DisplayMargin;
			}
		}

		private void ZoomPictureBox_DoubleClick(object pSender, EventArgs pE)
		{
			this.OnDoubleClick(pE);
		}

		/// <summary>
		/// Zoom in
		/// </summary>
		/// <param name="panelRef">The point of reference</param>
		private void ZoomIn(Point panelRef)
		{
			if (!ZoomEnable) return;

			if (this.PicBox.Width < MINMAX * this.Width && this.PicBox.Height < MINMAX * this.Height)
			{
				this.PicBox.Location = new Point((int) (panelRef.X - ((panelRef.X - this.PicBox.Left) * ZOOMFACTOR)),
					(int) (panelRef.Y - ((panelRef.Y - this.PicBox.Top) * ZOOMFACTOR)));
				this.PicBox.Width = Convert.ToInt32(this.PicBox.Width * ZOOMFACTOR);
				this.PicBox.Height = Convert.ToInt32(this.PicBox.Height * ZOOMFACTOR);
			}
		}

		/// <summary>
		/// Zoom out
		/// </summary>
		/// <param name="panelRef">The point of reference</param>
		private void ZoomOut(Point panelRef)
		{
			if (!ZoomEnable) return;

			if (this.PicBox.Width > this.Width - 2 * this.DisplayMargin.X || this.PicBox.Height > this.Height - 2 * this.DisplayMargin.Y)
			{
				this.PicBox.Location = new Point((int) (panelRef.X - ((panelRef.X - this.PicBox.Left) / ZOOMFACTOR)),
					(int) (panelRef.Y - ((panelRef.Y - this.PicBox.Top) / ZOOMFACTOR)));
				this.PicBox.Width = Convert.ToInt32(this.PicBox.Width / ZOOMFACTOR);
				this.PicBox.Height = Convert.ToInt32(this.PicBox.Height / ZOOMFACTOR);
			}
			else if (this.PicBox.Width != this.Width || this.PicBox.Height != this.Height || this.PicBox.Location.X != this.DisplayMargin.X ||
				this.PicBox.Location.Y != this.DisplayMargin.Y)
			{
				this.PicBox.Width = this.Width - 2 * this.DisplayMargin.X;
				this.PicBox.Height = this.Height - 2 * this.DisplayMargin.Y;
				this.PicBox.Location = this.DisplayMargin;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Components != null) Components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
