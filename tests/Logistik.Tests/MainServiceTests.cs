/*
 * Runs the update service in-process against a temporary updates folder, then calls it over HTTP
 * as the app's update job would. The folder holds an app subfolder with a version file and a
 * random 150000-byte package, plus a file one level above it. The test checks the reported server
 * version and the update listing. It rebuilds the package from numbered base64 chunks and compares
 * the bytes. It then confirms that names which climb out of the app folder are not answered with
 * OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Servers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Logistik.Tests
{
    /// <summary>The update job's server side: the MainSvc class served by the server replacement.</summary>
    public class MainServiceTests
    {
        /// <summary>
        /// Blocks on the async calls and returns the response body whatever the status, so callers
        /// can inspect refused requests through the out status.
        /// </summary>
        static string Post(HttpClient http, string url, object body, out HttpStatusCode status)
        {
            var resp = http.PostAsync(url, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).Result;
            status = resp.StatusCode;
            return resp.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void UpdateFileIsListedAndItsChunksReassemble()
        {
            var updates = Directory.CreateTempSubdirectory("updates").FullName;
            var app = Directory.CreateDirectory(Path.Combine(updates, "androidclient")).FullName;
            File.WriteAllText(Path.Combine(app, "version.txt"), "9.1.2");
            var bytes = new byte[150000];
            new Random(7).NextBytes(bytes);
            File.WriteAllBytes(Path.Combine(app, "Logistik.apk"), bytes);
            // Written beside the app folder rather than in it, so the "../secret.txt" and ".."
            // requests below point at something that exists outside the application's folder.
            File.WriteAllText(Path.Combine(updates, "secret.txt"), "outside");
            // The start URL asks for port 0, so the base URL is built from host.Address rather
            // than from that string.
            using var host = ServerHost.Start("http://127.0.0.1:0", Path.Combine(AppContext.BaseDirectory, "data.json"), updates);
            using var http = new HttpClient();
            var baseUrl = host.Address + "/DPServices/MainService/";

            var version = JsonConvert.DeserializeObject<MainSvc.ServerVersion>(http.GetStringAsync(baseUrl + "GetServerVersion").Result);
            // The server reports the major version of the assembly that holds MainSvc, not
            // anything from the updates folder.
            Assert.Equal(typeof(MainSvc.MainSvc).Assembly.GetName().Version.Major, version.Major);

            var info = JsonConvert.DeserializeObject<MainSvc.GetUpdateInformationResponse>(
                Post(http, baseUrl + "GetUpdateInformation", new MainSvc.GetUpdateInformationRequest { Application = "androidclient" }, out _));
            // "9.1.2" parses as Major 9, Minor 1, Build 2, so the build number is the third part.
            Assert.Equal(9, info.Version.Major);
            Assert.Equal(2, info.Version.Build);
            var file = Assert.Single(info.Files);
            Assert.Equal("Logistik.apk", file.Filename);
            Assert.Equal(bytes.Length, file.Size);

            var got = new MemoryStream();
            // Chunks are requested by increasing sequence until the collected length reaches the
            // listed size; with 150000 bytes this takes more than one request.
            for (int seq = 0; got.Length < file.Size; seq++)
            {
                var chunk = JsonConvert.DeserializeObject<MainSvc.GetUpdateFileResponse>(Post(http, baseUrl + "GetUpdateFile",
                    new MainSvc.GetUpdateFileRequest { Application = "androidclient", Filename = file.Filename, Sequence = seq }, out _));
                Assert.Equal(bytes.Length, chunk.FileSize);
                var part = Convert.FromBase64String(chunk.BS64Data);
                // Without this check an empty chunk would leave the length unchanged and the loop
                // would never end; the assertion fails the test instead.
                Assert.NotEmpty(part);
                got.Write(part);
            }
            Assert.Equal(bytes, got.ToArray());

            // A filename with a parent-directory step must be refused even though the target file
            // exists.
            Post(http, baseUrl + "GetUpdateFile", new MainSvc.GetUpdateFileRequest { Application = "androidclient", Filename = "../secret.txt", Sequence = 0 }, out var status);
            Assert.NotEqual(HttpStatusCode.OK, status);
            Post(http, baseUrl + "GetUpdateInformation", new MainSvc.GetUpdateInformationRequest { Application = ".." }, out status);
            Assert.NotEqual(HttpStatusCode.OK, status);
        }
    }
}
