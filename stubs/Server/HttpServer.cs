// Part of the stand-in for the game's servers: an HTTP server on 127.0.0.1 that prints each
// request it serves and answers what its subclass says, or 404.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Web;

public abstract class HttpServer
{
    readonly HttpListener listener = new HttpListener();

    protected HttpServer(int port)
    {
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    }

    public void Start()
    {
        listener.Start();
        Task.Run(Serve);
    }

    async Task Serve()
    {
        while (true)
        {
            HttpListenerContext context = await listener.GetContextAsync();
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            string path = context.Request.Url.AbsolutePath.TrimStart('/');
            Console.WriteLine(GetType().Name + ": " + context.Request.HttpMethod + " /" + path + " " + body);
            byte[] reply = Answer(path, HttpUtility.ParseQueryString(body));
            if (reply == null)
            {
                context.Response.StatusCode = 404;
                reply = new byte[0];
            }
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }
    }

    /// <summary>
    /// The reply to a request for the path with the form's fields, or null where there is none.
    /// </summary>
    protected abstract byte[] Answer(string path, NameValueCollection form);
}
