using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;

namespace onlineWingStore.Tests
{
    // One visitor of the site that tests/run.sh serves: keeps its session cookie and does not follow redirects.
    public class Site
    {
        private static readonly Uri Root = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8090/");
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = Root };

        public HttpStatusCode Status { get; private set; }
        public string Location { get; private set; }

        public string Get(string path)
        {
            return Read(client.GetAsync(path).Result);
        }

        // Posts a form given as name, value, name, value...
        public string Post(string path, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return Read(client.PostAsync(path, new FormUrlEncodedContent(form)).Result);
        }

        // Signs up a new customer, which also logs it in; returns its user name.
        public string SignUp()
        {
            string name = "user" + Guid.NewGuid().ToString("N");
            Post("Home/SignupAction", "UserName", name, "Password", "secret");
            return name;
        }

        // The id of the record whose Details page (detailsPath + id) shows the given text.
        public string FindId(string detailsPath, string text)
        {
            for (int id = 1; id < 1000; id++)
                if (Get(detailsPath + id).Contains(text))
                    return id.ToString();
            throw new InvalidOperationException(text + " is on no Details page");
        }

        private string Read(HttpResponseMessage response)
        {
            Status = response.StatusCode;
            Location = response.Headers.Location == null ? null : response.Headers.Location.ToString();
            return response.Content.ReadAsStringAsync().Result;
        }
    }
}
