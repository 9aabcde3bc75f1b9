// Stand-in for the core system: answers every POST with 200 and {"quickQuoteRequest":<body>}.
using System.IO;
using System.Net;
using System.Text;

class CoreSystem
{
    static void Main(string[] args)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            context.Response.Close(Encoding.UTF8.GetBytes("{\"quickQuoteRequest\":" + body + "}"), false);
        }
    }
}
