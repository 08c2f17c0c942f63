/*
 * Event arguments for a popup item click, carrying a settable key and name.
 */
using System;

namespace Solrozo.BaseUI.Component
{
    public class PopupItemClickEventArgs : EventArgs
    {
        public PopupItemClickEventArgs(string key, string name)
        {
            Key = key;
            Name = name;
        }
        public string Key { get; set; }
        public string Name { get; set; }
    }
}
