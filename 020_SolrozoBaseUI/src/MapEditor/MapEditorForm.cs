/*
 * Shows an editable address above a tile map and keeps the two in step through lookups done by
 * MapHelper. The constructor styles the dialog and builds captioned editors for the shared
 * MapAddress. It then looks up an address from the stored coordinates, or coordinates from the
 * stored address. Find, double-click and Clear later rewrite that same object and redraw a single
 * marker in a vector layer added after the tile layer. OK and Cancel only close the dialog with
 * their DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using DevExpress.Map;
using System.Windows.Forms;
using Solrozo.BaseUI.Factory;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.Skin;
using Solrozo.BaseUI.Utils;

#pragma warning disable CS8625
#pragma warning disable IDE0079

namespace Solrozo.BaseUI.MapEditor
{
  internal class MapEditorForm : XtraForm
    {
        private MapAddress _MapAddress;
        private VectorItemsLayer _VectorItemsLayer;
        private bool _ReadOnly;
        /// <summary>
        /// The marker layer is added after InitializeComponent has added the tile layer. Its
        /// MapItemStorage is emptied and refilled by DisplayCoordinate and by the clear button.
        /// </summary>
        private MapEditorForm()
        {
            InitializeComponent();
            _VectorItemsLayer = new VectorItemsLayer();
            _VectorItemsLayer.Data = new MapItemStorage();
            MapControl.Layers.Add(_VectorItemsLayer);
        }

        /// <summary>
        /// Chaining to the private constructor makes the map and marker layer exist before the
        /// fields are built and before the first lookup draws.
        /// </summary>
        public MapEditorForm(MapAddress mapAddress, bool readOnly) : this()
        {
            _MapAddress = mapAddress;
            _ReadOnly = readOnly;

            GraphicStyleHelper.ApplyDialogBoxStyle(this);
            DoInterfance();

            // With no street, postcode or city, the stored coordinates are looked up and the
            // result replaces the whole address. Otherwise the address is geocoded without
            // auto-correction, so the typed text stays and only the coordinates change. If the
            // lookup fails, the map keeps its default view with no marker.
            if (_MapAddress.OnlyCoordinate) CoordinateToMap();
            else AddressToMap(false);
        }
        /// <summary>
        /// Obtient l'adresse de la carte
        /// </summary>
        public MapAddress MapAddress
        {
            get
            {
                return _MapAddress;
            }
        }
        #region DoInterfance
        /// <summary>
        /// Wording
        /// </summary>
        private void DoInterfance()
        {
            Text = Translate.Format("Solrozo.NetTools", "19", "Cartographie");

            BtnOk.Text = Translate.Format("Solrozo.NetTools", "20", "Ok");
            BtnCancel.Text = Translate.Format("Solrozo.NetTools", "21", "Annuler");

            // Each field is built from a pair of panels, its caption, the address object and the
            // name of its property. In read-only mode only the Key of the returned pair is
            // disabled.
            ControlFactory.GetLabeledTextBox("Street", panel1, Translate.Format("Solrozo.NetTools", "22", "Adresse"), panel2, _MapAddress, "Street").Key.Enabled = !_ReadOnly;
            ControlFactory.GetLabeledTextBox("PostCode", panel3, Translate.Format("Solrozo.NetTools", "23", "Code postal"), panel4, _MapAddress, "PostCode").Key.Enabled = !_ReadOnly;
            ControlFactory.GetLabeledTextBox("City", panel5, Translate.Format("Solrozo.NetTools", "24", "Ville"), panel6, _MapAddress, "City").Key.Enabled = !_ReadOnly;
            ControlFactory.GetLabeledTextBox("Country", panel7, Translate.Format("Solrozo.NetTools", "25", "Pay"), panel8, _MapAddress, "Country").Key.Enabled = !_ReadOnly;
            ControlFactory.GetLabeledTextBox("Latitude", panel9, Translate.Format("Solrozo.NetTools", "26", "Latitude"), panel10, _MapAddress, "Latitude").Key.Enabled = !_ReadOnly;
            ControlFactory.GetLabeledTextBox("Longitude", panel11, Translate.Format("Solrozo.NetTools", "27", "Longitude"), panel12, _MapAddress, "Longitude").Key.Enabled = !_ReadOnly;

            // In read-only mode OK is hidden, so the relabelled Cancel button, whose DialogResult
            // is Cancel, is the only button that closes the dialog.
            BtnClearAddress.Enabled = !_ReadOnly;
            BtnFindAddress.Enabled = !_ReadOnly;
            BtnOk.Visible = !_ReadOnly;
            if (_ReadOnly) BtnCancel.Text = Translate.Format("Solrozo.NetTools", "28", "Fermer");
        }
        #endregion
        #region Coordonnées
        /// <summary>
        /// Chercher la cordonnée de l'adresse et initialise la carte
        /// </summary>
        /// <param name="autoCorrect"></param>
        private void AddressToMap(bool autoCorrect)
        {
            bool result = false;
            double latitude, longitude;

            // Null parts join as empty text and leave extra spaces. If the full address fails, the
            // retry drops the street, for example "75001 Paris France" instead of "1 rue X 75001
            // Paris France". If both fail, neither the address nor the map changes.
            string address = MapAddress.Street + " " + MapAddress.PostCode + " " + MapAddress.City + " " + MapAddress.Country;
            result = MapHelper.GetCoordinate(address, out latitude, out longitude);

            if (!result)
            {
                address = MapAddress.PostCode + " " + MapAddress.City + " " + MapAddress.Country;
                result = MapHelper.GetCoordinate(address, out latitude, out longitude);
            }

            if (result)
            {
                MapAddress.Latitude = latitude;
                MapAddress.Longitude = longitude;
                // With autoCorrect, the found coordinates are looked up again and that result
                // overwrites all six fields. Without it, or if that lookup fails, the typed text
                // is kept. Both paths draw the marker, centre and zoom.
                if (autoCorrect) CoordinateToMap();
                DisplayCoordinate(true);
            }
        }
        /// <summary>
        /// Chercher l'adresse de la cordonnée et initialise la carte
        /// </summary>
        private void CoordinateToMap()
        {
            MapAddress adress;
            // If the lookup fails, nothing is drawn and the address keeps its coordinates.
            if (MapHelper.GetAdress(MapAddress.Latitude, MapAddress.Longitude, out adress))
            {
                _MapAddress.InitFrom(adress);
                DisplayCoordinate(true);
            }
        }
        /// <summary>
        /// Affiche la cordonnée passé en paramètre sur la carte
        /// </summary>
        /// <param name="zoom"></param>
        private void DisplayCoordinate(bool zoom)
        {
            // Centring and zoom level 14 apply only when zoom is true. The double-click passes
            // false, so the current view is kept.
            if (zoom)
            {
                MapControl.CenterPoint = new GeoPoint(MapAddress.Latitude, MapAddress.Longitude);
                MapControl.Zoom(14);
            }
            MapDot dot = new MapDot();
            dot.Size = 10d;
            dot.Fill = System.Drawing.Color.OrangeRed;
            dot.ShapeKind = MapDotShapeKind.Circle;
            dot.Location = new GeoPoint(MapAddress.Latitude, MapAddress.Longitude);
            dot.Visible = true;
            // The tooltip is copied from Caption now and is not refreshed if the fields change
            // later.
            dot.ToolTipPattern = MapAddress.Caption;
            MapItemStorage itemStorage = _VectorItemsLayer.Data as MapItemStorage;
            if (itemStorage != null)
            {
                // Clearing before adding keeps at most one marker on the map.
                itemStorage.Items.Clear();
                itemStorage.Items.Add(dot);
            }
        }
        #endregion
        private GeoMapCoordinateSystem CoordinateSystem
        {
            get
            {
                // This is null when the map uses another coordinate system, and the double-click
                // handler then fails inside its try block.
                return MapControl.CoordinateSystem as GeoMapCoordinateSystem;
            }
        }

        private void MapControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The click position goes from hit point to screen point to map units, then
                // through the projection to latitude and longitude. Any exception, including one
                // from a non-mouse event argument or from the lookup, ends in the empty catch and
                // leaves the address unchanged.
                MapHitInfo hit = MapControl.CalcHitInfo(new Point((e as MouseEventArgs).X, (e as MouseEventArgs).Y));
                GeoPoint gp = CoordinateSystem.Projection.MapUnitToGeoPoint(MapControl.ScreenPointToMapUnit(new MapPoint(hit.HitPoint.X, hit.HitPoint.Y)));
                MapAddress adress;
                if (MapHelper.GetAdress(gp.Latitude, gp.Longitude, out adress))
                {
                    _MapAddress.InitFrom(adress);
                    DisplayCoordinate(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Text fields become empty strings rather than null, and both count for OnlyCoordinate.
        /// Only the marker is removed; the view is not moved.
        /// </summary>
        private void BtnClearAddress_Click(object sender, EventArgs e)
        {
            _MapAddress.Street = "";
            _MapAddress.PostCode = "";
            _MapAddress.City = "";
            _MapAddress.Country = "";
            _MapAddress.Longitude = 0;
            _MapAddress.Latitude = 0;
            MapItemStorage itemStorage = _VectorItemsLayer.Data as MapItemStorage;
            if (itemStorage != null) itemStorage.Items.Clear();
        }

        private void BtnFindAddress_Click(object sender, EventArgs e)
        {
            AddressToMap(true);
        }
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
        /// Variable nécessaire au concepteur.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        #region Méthode InitializeComponent
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.MapControl = new DevExpress.XtraMap.MapControl();
            ImageLayer imageLayer1 = new global::DevExpress.XtraMap.ImageLayer();
            OpenStreetMapDataProvider openStreetMapDataProvider1 = new global::DevExpress.XtraMap.OpenStreetMapDataProvider();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.BtnClearAddress = new DevExpress.XtraEditors.SimpleButton();
            this.BtnFindAddress = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.MapControl)).BeginInit();
            this.SuspendLayout();
            // 
            // MapControl
            // 
            this.MapControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            imageLayer1.DataProvider = openStreetMapDataProvider1;
            this.MapControl.Layers.Add(imageLayer1);
            this.MapControl.Location = new System.Drawing.Point(8, 112);
            this.MapControl.Name = "MapControl";
            this.MapControl.NavigationPanelOptions.Height = 40;
            this.MapControl.NavigationPanelOptions.ShowScrollButtons = false;
            this.MapControl.Size = new System.Drawing.Size(728, 424);
            this.MapControl.TabIndex = 0;
            this.MapControl.DoubleClick += new System.EventHandler(this.MapControl_DoubleClick);
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(520, 544);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(104, 24);
            this.BtnOk.TabIndex = 8;
            this.BtnOk.Text = "Ok";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(632, 544);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(104, 24);
            this.BtnCancel.TabIndex = 9;
            this.BtnCancel.Text = "Annuler";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(152, 24);
            this.panel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Location = new System.Drawing.Point(168, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(376, 24);
            this.panel2.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Location = new System.Drawing.Point(168, 32);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(376, 24);
            this.panel4.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(8, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(152, 24);
            this.panel3.TabIndex = 11;
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(8, 56);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(152, 24);
            this.panel5.TabIndex = 15;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.Location = new System.Drawing.Point(168, 80);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(304, 24);
            this.panel8.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(8, 80);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(152, 24);
            this.panel7.TabIndex = 10;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Location = new System.Drawing.Point(168, 56);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(376, 24);
            this.panel6.TabIndex = 2;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.Location = new System.Drawing.Point(552, 8);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(88, 24);
            this.panel9.TabIndex = 19;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.Location = new System.Drawing.Point(648, 8);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(88, 24);
            this.panel10.TabIndex = 6;
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.Location = new System.Drawing.Point(552, 32);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(88, 24);
            this.panel11.TabIndex = 16;
            // 
            // panel12
            // 
            this.panel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel12.Location = new System.Drawing.Point(648, 32);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(88, 24);
            this.panel12.TabIndex = 7;
            // 
            // BtnClearAddress
            // 
            this.BtnClearAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClearAddress.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BtnClearAddress.Image = global::Solrozo.Skin.SkinManager.Erase16;
            this.BtnClearAddress.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnClearAddress.Location = new System.Drawing.Point(480, 80);
            this.BtnClearAddress.Name = "BtnClearAddress";
            this.BtnClearAddress.Size = new System.Drawing.Size(32, 23);
            this.BtnClearAddress.TabIndex = 4;
            this.BtnClearAddress.Click += new System.EventHandler(this.BtnClearAddress_Click);
            // 
            // BtnFindAddress
            // 
            this.BtnFindAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnFindAddress.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BtnFindAddress.Image = global::Solrozo.Skin.SkinManager.Find16;
            this.BtnFindAddress.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnFindAddress.Location = new System.Drawing.Point(512, 80);
            this.BtnFindAddress.Name = "BtnFindAddress";
            this.BtnFindAddress.Size = new System.Drawing.Size(32, 23);
            this.BtnFindAddress.TabIndex = 5;
            this.BtnFindAddress.Click += new System.EventHandler(this.BtnFindAddress_Click);
            // 
            // MapEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 577);
            this.Controls.Add(this.BtnFindAddress);
            this.Controls.Add(this.BtnClearAddress);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.MapControl);
            this.Name = "MapEditorForm";
            this.Text = "MapEditor";
            ((System.ComponentModel.ISupportInitialize)(this.MapControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        protected DevExpress.XtraEditors.SimpleButton BtnOk;
        protected DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraMap.MapControl MapControl;
        /// <summary>
        /// The panels are filled in pairs by DoInterfance, and the first of each pair is passed
        /// with the caption: 1/2 street, 3/4 postcode, 5/6 city, 7/8 country, 9/10 latitude, 11/12
        /// longitude.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;
        private Panel panel3;
        private Panel panel5;
        private Panel panel8;
        private Panel panel7;
        private Panel panel6;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private SimpleButton BtnClearAddress;
        private SimpleButton BtnFindAddress;
    }
}
