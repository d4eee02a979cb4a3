// Stand-in for the Unity engine's WWW: a real HTTP request, a GET, or a POST of a form's fields,
// that runs while the frames go on. error is null on success, else what failed.
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient();

        readonly Task request;

        public string url { get; private set; }
        public string error { get; private set; }
        public byte[] bytes { get; private set; }

        public string text
        {
            get { return bytes == null ? string.Empty : System.Text.Encoding.UTF8.GetString(bytes); }
        }

        public bool isDone
        {
            get { return request.IsCompleted; }
        }

        public WWW(string url)
        {
            this.url = url;
            request = Send(client.GetAsync(url));
        }

        public WWW(string url, WWWForm form)
        {
            this.url = url;
            request = Send(client.PostAsync(url, new FormUrlEncodedContent(form.fields)));
        }

        async Task Send(Task<HttpResponseMessage> sending)
        {
            try
            {
                HttpResponseMessage response = await sending;
                bytes = await response.Content.ReadAsByteArrayAsync();
                if (!response.IsSuccessStatusCode)
                {
                    error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (HttpRequestException e)
            {
                error = e.Message;
            }
        }
    }
}
