using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using System;

namespace Solrozo.BaseUI.Component
{
    /// <summary>
    /// DevExpress Card 视图自定义绘制事件参数.
    /// </summary>
    public class CardCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CardCustomDrawEventArgs(RowCellCustomDrawEventArgs args, bool isFocused)
        {
            Args = args;
            IsFocused = isFocused;
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsFocused { get; private set; }

        /// <summary>
        /// 事件参数
        /// </summary>
        public RowCellCustomDrawEventArgs Args { get; private set; }
    }

    /// <summary>
    /// DevExpress Card 视图自定义绘制标头事件的参数
    /// </summary>
    public class MyCardCaptionCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MyCardCaptionCustomDrawEventArgs(CardCaptionCustomDrawEventArgs args, bool isFocused, string captionCard)
        {
            Args = args;
            IsFocused = isFocused;
            CaptionCard = captionCard;
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsFocused { get; private set; }

        /// <summary>
        /// 事件参数
        /// </summary>
        public CardCaptionCustomDrawEventArgs Args { get; private set; }

        /// <summary>
        /// Card标头标题
        /// </summary>
        public string CaptionCard { get; private set; }
    }
}
