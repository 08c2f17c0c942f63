/*
 * An inbound named-pipe server that handles one connection at a time: it reads one line per
 * connection and raises OnReceivedMessage with it. The constructor starts the first asynchronous
 * wait. Each completed connection is closed and replaced by a new server instance waiting on the
 * same name. If creating that instance fails inside Listen, the error is logged and no further
 * wait is started.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;

using Solrozo.NetKernel.Tools;

namespace Solrozo.NetKernel.CommunicationPipe
{
    public delegate void ReceivedPipeMessageHandler(string Message);

    /// <summary>
    /// Integrated server for inter-client communication.
    /// </summary>
    internal class PipeStreamServer
    {
        private readonly string _PipeName; 
        
        public PipeStreamServer(string pipeName)
        {
            _PipeName = pipeName;
            // Listening starts before the constructor returns, so a handler attached afterwards
            // receives only messages whose callback runs after it was attached.
            Listen();
        }

        public event ReceivedPipeMessageHandler OnReceivedMessage;

        private void Listen()
        {
            try
            {
                // Up to 10 server instances may share the name; the pipe uses byte mode,
                // asynchronous I/O and 1 MiB in and out buffers.
                NamedPipeServerStream pipe = new NamedPipeServerStream(_PipeName, PipeDirection.In, 10, PipeTransmissionMode.Byte, PipeOptions.Asynchronous, 1048576, 1048576);
                pipe.BeginWaitForConnection(new AsyncCallback(WaitForConnectionCallback), pipe);
            }
            catch (Exception ex)
            {
                DebugHelper.DumpException(ex);
            }
        }

        private void WaitForConnectionCallback(IAsyncResult iar)
        {
            try            
            {
                NamedPipeServerStream pipe = (NamedPipeServerStream)iar.AsyncState;
                pipe.EndWaitForConnection(iar);

                using (StreamReader reader = new StreamReader(pipe))
                {
                    // Only the first line is read; the client sends its message as one Base64
                    // line. If the client closes without writing, ReadLine returns null, the
                    // decode throws, and handlers receive null.
                    string data = reader.ReadLine();

                    string message;

                    try
                    {
                        // Encoding.Default must match the client's encoding for the text to
                        // round-trip. Text that is not valid Base64 is passed on as received.
                        message = Encoding.Default.GetString(Convert.FromBase64String(data));
                    }
                    catch(Exception ex)
                    {
                        DebugHelper.DumpException(ex);

                        message = data;
                    }

                    // Runs on the thread-pool thread that completed the wait, so a handler that
                    // touches UI must marshal to the UI thread itself.
                    OnReceivedMessage?.Invoke(message);
                }
                  
                pipe.Close();
                pipe = null;

                pipe = new NamedPipeServerStream(_PipeName, PipeDirection.In, 10, PipeTransmissionMode.Byte, PipeOptions.Asynchronous, 1048576, 1048576);
                pipe.BeginWaitForConnection(new AsyncCallback(WaitForConnectionCallback), pipe);
            }
            catch (Exception ex)
            {
                DebugHelper.DumpException(ex);
                ((NamedPipeServerStream)iar.AsyncState).Dispose();
                // Starts a fresh wait with a new instance after the failed one is disposed.
                Listen();
            }
        }
    }
}
