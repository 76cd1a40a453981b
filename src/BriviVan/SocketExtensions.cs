/*
 * Adds a Connect overload to Socket that waits at most timeout milliseconds. On time-out it closes
 * the socket and throws SocketException with TimedOut; otherwise EndConnect surfaces any
 * connection error.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace BriviVan
{
    public static class SocketExtensions
    {
        /// <summary>
        /// Connects to a TCP endpoint with a bounded wait.
        /// </summary>
        public static void Connect(this Socket socket, EndPoint endpoint, int timeout)
        {
            IAsyncResult result = socket.BeginConnect(endpoint, null, null);
            bool success = result.AsyncWaitHandle.WaitOne(timeout, true);

            if (success)
            {
                socket.EndConnect(result);
            }
            else
            {
                socket.Close();
                throw new SocketException((int)SocketError.TimedOut);
            }
        }
    }
}
