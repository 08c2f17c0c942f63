/*
 * Mirrors PipeClient for the opposite end. It listens on "<name>_OUT", which is where a same-named
 * PipeClient sends, and it sends on "<name>_IN", where that client listens. Received text is
 * passed on through OnReceivedMessage, and SendMessage writes straight to the outgoing pipe.
 */
namespace Solrozo.NetKernel.CommunicationPipe
{
    /// <summary>
    /// パイプのサーバ
    /// </summary>
    public class PipeServer
    {
        readonly PipeStreamServer _InPipe = null;
        readonly PipeStreamClient _OutPipe = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pipeName">通称名</param>
        /// <param name="timeOut">タイムアウト</param>
        public PipeServer(string pipeName, int timeOut)
        {
            this.PipeName = pipeName;

            // The incoming pipe takes the "_OUT" suffix because that is the name the client end
            // writes to; with the suffixes matching the client's, both ends would serve and send
            // on the same names.
            string InPipeName = pipeName + "_OUT";
            _InPipe = new PipeStreamServer(InPipeName);
            _InPipe.OnReceivedMessage += new ReceivedPipeMessageHandler(InPipe_OnReceivedMessage);

            string outPipeName = pipeName + "_IN";
            _OutPipe = new PipeStreamClient(outPipeName, timeOut);
        }

        /// <summary>
        /// パイプ名
        /// </summary>
        public string PipeName { get; private set; }

        /// <summary>
        /// メッセージ受信時
        /// </summary>
        public event ReceivedPipeMessageHandler OnReceivedMessage;

        /// <summary>
        /// メッセージ送信
        /// </summary>
        /// <param name="message">メッセージ</param>
        public void SendMessage(string message)
        {
            _OutPipe.Send(message);
        }

        private void InPipe_OnReceivedMessage(string message)
        {
            // When nothing is subscribed, the message is discarded.
            if (OnReceivedMessage != null)
                OnReceivedMessage(message);
        }
    }
}
