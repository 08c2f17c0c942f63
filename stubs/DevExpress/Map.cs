// Stand-in for DevExpress (DevExpress.XtraMap, DevExpress.Map), written for this project on plain WinForms: no map
// tiles can be fetched here, so the map is a plain panel with a latitude/longitude grid and its dots, in the
// spherical Mercator projection, that still turns a point of the screen into coordinates.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Map
{
    public abstract class CoordPoint
    {
        public abstract double GetX();
        public abstract double GetY();
    }
}

namespace DevExpress.XtraMap
{
    public class GeoPoint : DevExpress.Map.CoordPoint
    {
        public GeoPoint() { }
        public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public override double GetX() { return Longitude; }
        public override double GetY() { return Latitude; }
        public override string ToString() { return Latitude + ", " + Longitude; }
    }

    /// <summary>A point of the control, in pixels.</summary>
    public struct MapPoint
    {
        public MapPoint(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>A point of the whole world map, both coordinates from 0 to 1.</summary>
    public struct MapUnit
    {
        public MapUnit(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class SphericalMercatorProjection
    {
        const double MaxLatitude = 85.05112878;
        public MapUnit GeoPointToMapUnit(GeoPoint p)
        {
            double lat = Math.Max(-MaxLatitude, Math.Min(MaxLatitude, p.Latitude)) * Math.PI / 180;
            return new MapUnit((p.Longitude + 180) / 360, (1 - Math.Log(Math.Tan(lat) + 1 / Math.Cos(lat)) / Math.PI) / 2);
        }
        public GeoPoint MapUnitToGeoPoint(MapUnit u)
        {
            double lat = Math.Atan(Math.Sinh(Math.PI * (1 - 2 * u.Y))) * 180 / Math.PI;
            return new GeoPoint(lat, u.X * 360 - 180);
        }
    }

    public abstract class MapCoordinateSystem { }

    public class GeoMapCoordinateSystem : MapCoordinateSystem
    {
        public SphericalMercatorProjection Projection { get; set; } = new SphericalMercatorProjection();
    }

    public enum MapDotShapeKind { Circle, Rectangle }

    public abstract class MapItem
    {
        public bool Visible { get; set; } = true;
        public string ToolTipPattern { get; set; } = "";
        public object Tag { get; set; }
    }

    public class MapDot : MapItem
    {
        public double Size { get; set; } = 5;
        public Color Fill { get; set; } = Color.Black;
        /// <summary>
        /// Stroke is never drawn in this stub, so dots have no outline, unlike DevExpress, which
        /// draws it around the fill.
        /// </summary>
        public Color Stroke { get; set; } = Color.Empty;
        public MapDotShapeKind ShapeKind { get; set; }
        public GeoPoint Location { get; set; } = new GeoPoint();
    }

    public class MapItemCollection : Collection<MapItem>
    {
        internal Action Changed;
        protected override void InsertItem(int index, MapItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public abstract class MapDataAdapterBase { }

    public class MapItemStorage : MapDataAdapterBase
    {
        public MapItemCollection Items { get; } = new MapItemCollection();
    }

    public abstract class MapDataProviderBase { }

    /// <summary>Tile source; no network here, so nothing is fetched.</summary>
    public class OpenStreetMapDataProvider : MapDataProviderBase
    {
        public string TileUriTemplate { get; set; }
    }

    public abstract class LayerBase { internal MapControl Owner; }

    public class ImageLayer : LayerBase
    {
        public MapDataProviderBase DataProvider { get; set; }
    }

    public class VectorItemsLayer : LayerBase
    {
        MapDataAdapterBase data;
        public MapDataAdapterBase Data
        {
            get { return data; }
            set { data = value; if (value is MapItemStorage s) s.Items.Changed = () => Owner?.Invalidate(); Owner?.Invalidate(); }
        }
    }

    public class LayerCollection : Collection<LayerBase>
    {
        readonly MapControl owner;
        internal LayerCollection(MapControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, LayerBase item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            if (item is VectorItemsLayer v && v.Data is MapItemStorage s) s.Items.Changed = () => owner.Invalidate();
            owner.Invalidate();
        }
    }

    /// <summary>
    /// These options are stored but nothing reads them, so no navigation panel is ever drawn,
    /// unlike the DevExpress map, which shows one by default.
    /// </summary>
    public class NavigationPanelOptions
    {
        public int Height { get; set; } = 80;
        public bool ShowScrollButtons { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class MapHitInfo
    {
        internal MapHitInfo(Point hitPoint) { HitPoint = hitPoint; }
        public Point HitPoint { get; }
    }

    /// <summary>Map panel: CenterPoint and zoom level place the world map (256 pixels wide at level 0) in the control.</summary>
    public class MapControl : Control, ISupportInitialize
    {
        GeoPoint center = new GeoPoint();
        double zoomLevel = 1;
        Point dragFrom;
        readonly ToolTip tip = new ToolTip();

        public MapControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.FromArgb(170, 211, 223);
            Layers = new LayerCollection(this);
        }

        public LayerCollection Layers { get; }
        public MapCoordinateSystem CoordinateSystem { get; set; } = new GeoMapCoordinateSystem();
        public NavigationPanelOptions NavigationPanelOptions { get; } = new NavigationPanelOptions();
        /// <summary>
        /// The setter clamps to the fixed range 1 to 20 and ignores MinZoomLevel and MaxZoomLevel,
        /// unlike DevExpress, where those two properties bound ZoomLevel; only the mouse wheel here
        /// applies them.
        /// </summary>
        public double ZoomLevel { get { return zoomLevel; } set { zoomLevel = Math.Max(1, Math.Min(20, value)); Invalidate(); } }
        public double MinZoomLevel { get; set; } = 1;
        public double MaxZoomLevel { get; set; } = 20;
        public bool EnableScrolling { get; set; } = true;
        public bool EnableZooming { get; set; } = true;
        public GeoPoint CenterPoint { get { return center; } set { center = value ?? new GeoPoint(); Invalidate(); } }

        SphericalMercatorProjection Projection => (CoordinateSystem as GeoMapCoordinateSystem)?.Projection ?? new SphericalMercatorProjection();
        double WorldSize => 256 * Math.Pow(2, zoomLevel);

        public void Zoom(double level) { ZoomLevel = level; }
        /// <summary>
        /// The animated argument is ignored in this stub, so the level changes at once, unlike
        /// DevExpress, which animates the zoom when it is true.
        /// </summary>
        public void Zoom(double level, bool animated) { ZoomLevel = level; }

        /// <summary>
        /// No hit test is done in this stub: the result holds only the given point, while the
        /// DevExpress hit info also reports the map items under it.
        /// </summary>
        public MapHitInfo CalcHitInfo(Point point) { return new MapHitInfo(point); }

        public MapUnit ScreenPointToMapUnit(MapPoint point)
        {
            var c = Projection.GeoPointToMapUnit(center);
            return new MapUnit(c.X + (point.X - Width / 2.0) / WorldSize, c.Y + (point.Y - Height / 2.0) / WorldSize);
        }

        public MapPoint MapUnitToScreenPoint(MapUnit unit)
        {
            var c = Projection.GeoPointToMapUnit(center);
            return new MapPoint(Width / 2.0 + (unit.X - c.X) * WorldSize, Height / 2.0 + (unit.Y - c.Y) * WorldSize);
        }

        public GeoPoint ScreenPointToCoordPoint(MapPoint point) { return Projection.MapUnitToGeoPoint(ScreenPointToMapUnit(point)); }
        public MapPoint CoordPointToScreenPoint(GeoPoint point) { return MapUnitToScreenPoint(Projection.GeoPointToMapUnit(point)); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            double step = Math.Max(0.001, 90 / Math.Pow(2, Math.Floor(zoomLevel)));
            var topLeft = ScreenPointToCoordPoint(new MapPoint(0, 0));
            var bottomRight = ScreenPointToCoordPoint(new MapPoint(Width, Height));
            using (var pen = new Pen(Color.FromArgb(120, Color.White)))
            {
                for (double lon = Math.Floor(topLeft.Longitude / step) * step; lon <= bottomRight.Longitude; lon += step)
                {
                    float x = (float)CoordPointToScreenPoint(new GeoPoint(0, lon)).X;
                    g.DrawLine(pen, x, 0, x, Height);
                }
                for (double lat = Math.Floor(bottomRight.Latitude / step) * step; lat <= topLeft.Latitude; lat += step)
                {
                    float y = (float)CoordPointToScreenPoint(new GeoPoint(lat, 0)).Y;
                    g.DrawLine(pen, 0, y, Width, y);
                }
            }
            TextRenderer.DrawText(g, center.Latitude.ToString("0.#####") + "; " + center.Longitude.ToString("0.#####"), Font, new Point(4, 4), Color.DimGray);
            foreach (var dot in Layers.OfType<VectorItemsLayer>().Select(l => l.Data).OfType<MapItemStorage>().SelectMany(s => s.Items).OfType<MapDot>().Where(d => d.Visible))
            {
                var p = CoordPointToScreenPoint(dot.Location);
                float s = (float)dot.Size;
                var r = new RectangleF((float)p.X - s / 2, (float)p.Y - s / 2, s, s);
                using (var b = new SolidBrush(dot.Fill))
                {
                    if (dot.ShapeKind == MapDotShapeKind.Circle) g.FillEllipse(b, r); else g.FillRectangle(b, r);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); dragFrom = e.Location; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && EnableScrolling && dragFrom != e.Location)
            {
                CenterPoint = ScreenPointToCoordPoint(new MapPoint(Width / 2.0 - (e.X - dragFrom.X), Height / 2.0 - (e.Y - dragFrom.Y)));
                dragFrom = e.Location;
                return;
            }
            var hit = Layers.OfType<VectorItemsLayer>().Select(l => l.Data).OfType<MapItemStorage>().SelectMany(s => s.Items).OfType<MapDot>()
                .FirstOrDefault(d => { var p = CoordPointToScreenPoint(d.Location); return Math.Abs(p.X - e.X) <= d.Size && Math.Abs(p.Y - e.Y) <= d.Size; });
            // ToolTipPattern is shown as literal text here, so placeholders in braces are not
            // replaced by item values as DevExpress does.
            string text = hit?.ToolTipPattern ?? "";
            if (tip.GetToolTip(this) != text) tip.SetToolTip(this, text);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (EnableZooming) ZoomLevel = Math.Max(MinZoomLevel, Math.Min(MaxZoomLevel, zoomLevel + Math.Sign(e.Delta)));
        }

        /// <summary>The double-click is always given with the mouse position, as callers read it.</summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            if (!(e is MouseEventArgs)) { var p = PointToClient(MousePosition); e = new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0); }
            base.OnDoubleClick(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
