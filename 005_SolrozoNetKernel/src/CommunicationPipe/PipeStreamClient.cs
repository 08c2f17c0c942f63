/*
 * Sends one text message per call to a named pipe on the local machine, fire-and-forget. Send
 * starts SendMessageAsync without awaiting it. That method connects, writes the message as a
 * single Base64 line, the format the server reads, then flushes and disposes the stream. Every
 * failure is logged through DebugHelper and never reaches the caller, so Send gives no sign of
 * whether delivery worked.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;

using Solrozo.NetKernel.Tools;

namespace Solrozo.NetKernel.CommunicationPipe
{
    /// <summary>
    /// Integrated client for inter-client communication.
    /// </summary>
    internal class PipeStreamClient
    {
        public PipeStreamClient(string pipeName)
        {
            _PipeName = pipeName;
        }

        /// <summary>
        /// timeOut is the limit in milliseconds for each connect attempt; without it, _TimeOut
        /// stays -1 and the connect waits with no limit.
        /// </summary>
        public PipeStreamClient(string pipeName, int timeOut) : this(pipeName)
        {
            _TimeOut = timeOut;
        }
                    
        public void Send(string message)
        {
            // The async method runs synchronously until its first await, so Send blocks the caller
            // during the connect, until it succeeds or the retries give up.
            SendMessageAsync(message);
        }
        
        private async void SendMessageAsync(string message)
        {
            try
            {
                // "." names the local machine; the pipe is opened for writing only.
                using (NamedPipeClientStream pipeStream = new NamedPipeClientStream(".", _PipeName, PipeDirection.Out, PipeOptions.Asynchronous))
                {
                    try
                    {
                        using (StreamWriter sw = new StreamWriter(pipeStream))
                        {
                            if (_TimeOut == -1)
                                pipeStream.Connect();
                            else
                            {
                                // Trace with maxRetryNb 5: the first five timeouts log Retrying
                                // and raise the counter from 0 to 5; the sixth finds the counter
                                // at 5, logs Aborting and rethrows. That makes at most six
                                // attempts, about six times _TimeOut in total.
                                int retryCounter = 0;
                                int maxRetryNb = 5;

                                while (true)
                                {
                                    try
                                    {
                                        pipeStream.Connect(_TimeOut);
                                        break;
                                    }
                                    catch (TimeoutException ex)
                                    {
                                        if (retryCounter < maxRetryNb)
                                        {
                                            DebugHelper.DumpException(ex, "The attempt to connect to the pipestream encountered a timeout. Retrying...");

                                            retryCounter++;
                                        }
                                        else
                                        {
                                            DebugHelper.DumpException(ex, "The attempt to connect to the pipestream encountered a timeout. Aborting.");
                                            throw ex;
                                        }
                                    }
                                }
                            }                            

                            // Base64 output has no line breaks, so the whole message fits the
                            // server's single ReadLine even when the text contains newlines.
                            string messageBase64 = Convert.ToBase64String(Encoding.Default.GetBytes(message));

                            await sw.WriteLineAsync(messageBase64);
                            await sw.FlushAsync();                            
                        }
                    }
                    catch (Exception ex)
                    {
                        DebugHelper.DumpException(ex);
                    }
                }
            }
            catch(Exception ex)
            {
                DebugHelper.DumpException(ex);
            }            
        }

        private readonly string _PipeName;
        /// <summary>
        /// -1 selects the unbounded Connect() path.
        /// </summary>
        private readonly int _TimeOut = -1;
    }
}
