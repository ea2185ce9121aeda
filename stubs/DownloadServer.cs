// Stand-in for the download server that the Client button fetches from, which can't be
// reached here, and for Windows importing a registry file or running an installer.
// Started with a port, it answers the GETs sent through it as a proxy: .../NAME.zip gets an
// archive of one file, paths.txt for Paths.zip, NAME.reg under Registry/, else NAME.exe, each
// a copy of this program; anything else gets 404. Started with no arguments, as such a copy
// that the installer opens, it appends its own file name to installed.txt in its own folder.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using Ionic.Zip;

namespace DownloadServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string self = Assembly.GetEntryAssembly().Location;
            if (args.Length == 0)
            {
                File.AppendAllText(Path.Combine(Path.GetDirectoryName(self), "installed.txt"), Path.GetFileName(self) + Environment.NewLine);
                return;
            }
            Serve(args[0], self);
        }

        // Apart from Main, so that a copy started with no arguments never loads Ionic.Zip.
        static void Serve(string port, string self)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://+:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on port " + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
                string name = Path.GetFileNameWithoutExtension(path);
                if (context.Request.HttpMethod != "GET" || !path.EndsWith(".zip"))
                {
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                    continue;
                }

                string file = name == "Paths" ? "paths.txt" : path.Contains("/Registry/") ? name + ".reg" : name + ".exe";
                MemoryStream archive = new MemoryStream();
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddEntry(file, File.ReadAllBytes(self));
                    zip.Save(archive);
                }
                context.Response.ContentType = "application/zip";
                context.Response.Close(archive.ToArray(), false);
            }
        }
    }
}
