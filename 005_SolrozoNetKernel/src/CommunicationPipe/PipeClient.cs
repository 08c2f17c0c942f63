/*
 * Gives one end of a two-way text channel built from two one-way pipes. Outgoing messages go
 * through a stream client on "<name>_OUT". Incoming ones arrive at a stream server on "<name>_IN"
 * and are re-raised as this object's OnReceivedMessage event. A PipeServer built with the same
 * name uses the same two pipe names with the roles swapped, so the two ends line up.
 */
namespace Solrozo.NetKernel.CommunicationPipe
{
    /// <summary>
    /// パイプのクライアント
    /// </summary>
    public class PipeClient
    {
        readonly PipeStreamClient _OutPipe = null;
        readonly PipeStreamServer _InPipe = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pipeName">通称名</param>
        /// <param name="timeOut">タイムアウト</param>
        public PipeClient(string pipeName, int timeOut)
        {
            this.PipeName = pipeName;

            string outPipeName = pipeName + "_OUT";
            // The timeout is given only to the sending pipe; the receiving pipe is created without
            // one.
            _OutPipe = new PipeStreamClient(outPipeName, timeOut);

            string inPipeName = pipeName + "_IN";
            _InPipe = new PipeStreamServer(inPipeName);
            _InPipe.OnReceivedMessage += new ReceivedPipeMessageHandler(InPipe_OnReceivedMessage);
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

        /// <summary>
        /// パイプからの受信時
        /// </summary>
        /// <param name="message">メッセージ</param>
        private void InPipe_OnReceivedMessage(string message)
        {
            // When nothing is subscribed, the incoming message is dropped.
            if (OnReceivedMessage != null)
                OnReceivedMessage(message);
        }
    }
}
