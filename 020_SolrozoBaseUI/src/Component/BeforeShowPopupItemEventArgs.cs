/*
 * Empty event arguments raised before a popup item is shown.
 */
using System;

namespace Solrozo.BaseUI.Component {
    public class BeforeShowPopupItemEventArgs : EventArgs {
        public BeforeShowPopupItemEventArgs() {
        }
    }
}
