using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Component
{
    public class DrawParameterInfoRequiredArgs : EventArgs
    {
        public DrawParameterInfoRequiredArgs(string propertyName)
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
    }
}
