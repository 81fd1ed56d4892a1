// Stand-in web server for three servers that can't be had here: the DcInside galleries, Google's
// image search and the maker's update site. Bound to 127.0.0.1 on the port it is given, it
// answers only from the folder it is given, whose subfolders are the galleries:
//   /dcinside/list            links "gallery?id=NAME" to each gallery
//   /dcinside/gallery?id=NAME an <img> for each image of gallery NAME
//   /google/images?q=KEYWORD  an <img> for each image anywhere in the folder whose file name
//                             holds KEYWORD, ignoring case
//   /files/PATH               the file PATH of the folder (also version.txt and the update zip)
// Usage: StandInWebServer.exe PORT FOLDER
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Kr.Calrovo.StandInWebServer
{
    public static class Program
    {
        private static readonly string[] _arrayExtension = { ".bmp", ".gif", ".jpe", ".jpeg", ".jpg", ".png", ".tif", ".tiff" };

        public static void Main(string[] arrayArgument)
        {
            var httpListener = Start(int.Parse(arrayArgument[0]), arrayArgument[1]);
            Console.WriteLine("Serving {0} at {1}", arrayArgument[1], httpListener.Prefixes.First());
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public static HttpListener Start(int port, string folder)
        {
            var httpListener = new HttpListener();
            httpListener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            httpListener.Start();
            var pathRoot = Path.GetFullPath(folder);
            new System.Threading.Thread(() =>
            {
                while (httpListener.IsListening)
                {
                    try
                    {
                        Answer(httpListener.GetContext(), pathRoot);
                    }
                    catch (Exception exception)
                    {
                        if (httpListener.IsListening) Console.Error.WriteLine(exception);
                    }
                }
            }) { IsBackground = true }.Start();
            return httpListener;
        }

        private static void Answer(HttpListenerContext context, string pathRoot)
        {
            using (var response = context.Response)
            {
                var request = context.Request;
                var path = Uri.UnescapeDataString(request.RawUrl.Split('?')[0]);
                if (path == "/dcinside/list")
                {
                    WriteLinks(response, Directory.GetDirectories(pathRoot).OrderBy(d => d, StringComparer.Ordinal)
                                                   .Select(d => string.Format("<a href=\"gallery?id={0}\">{1}</a>", Uri.EscapeDataString(Path.GetFileName(d)), WebUtility.HtmlEncode(Path.GetFileName(d)))));
                }
                else if (path == "/dcinside/gallery" && Directory.Exists(Path.Combine(pathRoot, request.QueryString["id"] ?? string.Empty)))
                {
                    WriteImages(response, pathRoot, Directory.GetFiles(Path.Combine(pathRoot, request.QueryString["id"])));
                }
                else if (path == "/google/images")
                {
                    var keyword = request.QueryString["q"] ?? string.Empty;
                    WriteImages(response, pathRoot, Directory.GetFiles(pathRoot, "*", SearchOption.AllDirectories)
                                                             .Where(f => 0 <= Path.GetFileName(f).IndexOf(keyword, StringComparison.OrdinalIgnoreCase)));
                }
                else if (path.StartsWith("/files/") && File.Exists(Path.Combine(pathRoot, path.Substring(7))))
                {
                    var bytes = File.ReadAllBytes(Path.Combine(pathRoot, path.Substring(7)));
                    response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                else
                {
                    response.StatusCode = 404;
                }
            }
        }

        private static void WriteImages(HttpListenerResponse response, string pathRoot, System.Collections.Generic.IEnumerable<string> files)
        {
            WriteLinks(response, files.Where(f => _arrayExtension.Contains(Path.GetExtension(f).ToLowerInvariant()))
                                      .OrderBy(f => f, StringComparer.Ordinal)
                                      .Select(f => string.Format("<img src=\"/files/{0}\">",
                                                                 string.Join("/", f.Substring(pathRoot.Length + 1).Split(Path.DirectorySeparatorChar).Select(Uri.EscapeDataString)))));
        }

        private static void WriteLinks(HttpListenerResponse response, System.Collections.Generic.IEnumerable<string> lines)
        {
            var bytes = Encoding.UTF8.GetBytes("<html><body>\n" + string.Join("\n", lines) + "\n</body></html>\n");
            response.ContentType = "text/html; charset=utf-8";
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
