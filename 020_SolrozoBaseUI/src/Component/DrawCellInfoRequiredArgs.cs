using Solrozo.BaseUI.EOMCustomisation;
using Solrozo.NetKernel.Architecture.Attributes;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]
    public class DrawCellInfoRequiredArgs : EventArgs
    {
        public DrawCellInfoRequiredArgs(string propertyName)
        {
            PropertyName = propertyName;
            Bold = false;
            Italic = false;
            Color = Color.Empty;
        }
        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        public string PropertyName { get; set; }
        /// <summary>
        /// Gets or sets if the text should be bold.
        /// </summary>
        /// <value>The bold.</value>
        public bool Bold { get; set; }
        /// <summary>
        /// Gets or sets if the text should be italic.
        /// </summary>
        /// <value>The italic.</value>
        public bool Italic { get; set; }
        /// <summary>
        /// Gets or sets the font color of the text if any color can be applied.
        /// For example, the boolean checkbox can not change color ...
        /// </summary>
        /// <value>The color.</value>
        public Color Color { get; set; }
        /// <summary>
        /// Gets or sets the background color of the cell if any color can be applied.
        /// For example, the boolean checkbox can not change color ...
        /// </summary>
        /// <value>The color.</value>
        public Color BackColor { get; set; }

        public Graphics Graphics { get; }

        public Object Data { get; set; }

        public bool DrawTopBorder { get; set; } = false;
        public Color TopBorderColor { get; set; } = EOMCustomisation.EOMCustomisation.GridControlCellDefaultBorderColor;
        public int TopBorderWidth { get; set; } = 1;
        public DashStyle TopBorderDashStyle { get; set; } = DashStyle.Solid;

        public bool DrawBottomBorder { get; set; } = false;
        public Color BottomBorderColor { get; set; } = EOMCustomisation.EOMCustomisation.GridControlCellDefaultBorderColor;
        public int BottomBorderWidth { get; set; } = 1;
        public DashStyle BottomBorderDashStyle { get; set; } = DashStyle.Solid;

        public bool DrawLeftBorder { get; set; } = false;
        public Color LeftBorderColor { get; set; } = EOMCustomisation.EOMCustomisation.GridControlCellDefaultBorderColor;
        public int LeftBorderWidth { get; set; } = 1;
        public DashStyle LeftBorderDashStyle { get; set; } = DashStyle.Solid;

        public bool DrawRightBorder { get; set; } = false;
        public Color RightBorderColor { get; set; } = EOMCustomisation.EOMCustomisation.GridControlCellDefaultBorderColor;
        public int RightBorderWidth { get; set; } = 1;
        public DashStyle RightBorderDashStyle { get; set; } = DashStyle.Solid;        
    }
}
