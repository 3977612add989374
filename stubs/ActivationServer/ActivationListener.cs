// Stand-in for the activation server: the connection check succeeds, every other request is refused.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace ActivationServer
{
    /// <summary>
    /// Answers the activation pages under http://localhost:port/activation/. No key is known
    /// here, so every activation request gets ERROR_KEYCODE_NOT_FOUND.
    /// </summary>
    public class ActivationListener
    {
        private readonly HttpListener listener = new HttpListener();

        public ActivationListener(int port)
        {
            Prefix = "http://localhost:" + port + "/activation/";
            listener.Prefixes.Add(Prefix);
        }

        public string Prefix { get; private set; }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string page = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1];
                byte[] answer = Encoding.UTF8.GetBytes(Answer(page));
                context.Response.ContentType = "text/plain";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        internal static string Answer(string page)
        {
            return page == "check_connection.php" ? "SUCCESS" : "ERROR_KEYCODE_NOT_FOUND";
        }
    }
}
