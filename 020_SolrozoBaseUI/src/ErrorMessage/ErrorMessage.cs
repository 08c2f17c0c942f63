/*
 * Carries one error message text; it is exposed to COM, and only code in its own assembly can
 * create it or change the text.
 */
using System.Runtime.InteropServices;



namespace Solrozo.BaseUI.ErrorMessage {
  [ComVisible(true)]
  [Guid("6EBFFAB6-0F11-44EE-BAA5-1827403AE1A7")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ErrorMessage : IErrorMessage {
    private string _Message;

    internal ErrorMessage(string message) {
      Message = message;
    }

    public string Message {
      get { return _Message; }
      internal set { _Message = value; }
    }
  }
}
