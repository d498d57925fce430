/*
 * Opens a TCP listener on a free loopback port and serves SMTP clients one at a time on a
 * background thread. Each command gets a success reply, and each DATA body is stored with the MAIL
 * and RCPT lines sent before it. The serving thread and the test share Messages, so both lock the
 * list. Dispose stops the listener, and the waiting accept then throws and ends the thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EmployerSearch.Tests
{
    /// <summary>
    /// An SMTP listener on 127.0.0.1 for the e-mail tests: it accepts every message and keeps it,
    /// with its MAIL and RCPT lines in front.
    /// </summary>
    sealed class SmtpSink : IDisposable
    {
        /// <summary>
        /// The serving thread adds under lock(Messages), so test code reading this list while a
        /// client is connected should lock it too.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        public readonly int Port;
        /// <summary>
        /// Port 0 lets the system pick a free port, so parallel or repeated sinks never collide.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

        public SmtpSink()
        {
            _listener.Start();
            // The chosen port is known only after Start, and tests read it from here.
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            // A background thread does not keep the test process alive if the sink is never
            // disposed.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // AcceptTcpClient throws once Dispose has stopped the listener, and that is
                    // how this thread ends.
                    return;
                }
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine("220 sink");
                    StringBuilder message = new StringBuilder();
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Commands match case-insensitively and by prefix only, so "mail from:"
                        // and "MAIL FROM:" are both recorded.
                        string verb = line.ToUpperInvariant();
                        if (verb.StartsWith("DATA"))
                        {
                            writer.WriteLine("354 end with .");
                            // Body lines are kept verbatim until a lone "." or the end of the
                            // stream.
                            while ((line = reader.ReadLine()) != null && line != ".")
                                message.AppendLine(line);
                            lock (Messages) Messages.Add(message.ToString());
                            // Clearing lets a second message in the same session start without the
                            // first one's MAIL and RCPT lines.
                            message.Clear();
                            writer.WriteLine("250 kept");
                        }
                        else if (verb.StartsWith("QUIT"))
                        {
                            writer.WriteLine("221 bye");
                            break;
                        }
                        else
                        {
                            // Other commands, such as HELO, get 250 but leave nothing in the
                            // message.
                            if (verb.StartsWith("MAIL") || verb.StartsWith("RCPT"))
                                message.AppendLine(line);
                            writer.WriteLine("250 ok");
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
