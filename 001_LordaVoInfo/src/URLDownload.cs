/*
 * Fetches web content with WebClient. DownloadAsync starts a background download to a fixed local
 * file with an empty completion handler, while Download and Download2 read a URL's response line
 * by line, the first joining the lines into one string and the second returning them as a list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace LordaVo.Info
{
    public class URLDownload
    {
        public static void DownloadAsync(string URL)
        {
            WebClient client = new WebClient();
            client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
            // The call returns before the file is written; completion is signalled only through
            // client_DownloadFileCompleted.
            client.DownloadFileAsync(new Uri(URL), @"c:\x.x");
        }

        public static void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Download
        /// </summary>
        public static string Download(string URL)
        {
            WebClient client = new WebClient();
            Stream stream = client.OpenRead(URL);
            StreamReader reader = new StreamReader(stream);
            string content = "";
            String line;
            try
            {
                // ReadLine returns null at end of stream, which ends the loop; empty lines are
                // skipped and line breaks dropped, so "a\n\nb" yields "ab".
                do
                {
                    line = reader.ReadLine();
                    if (!String.IsNullOrEmpty(line))
                        content += line;
                } while (line != null);
            }
            finally
            {
                // Runs whether or not reading throws, so the stream is closed and the client
                // disposed before the result or exception leaves.
                stream.Close();
                client.Dispose();
            }
            return content;
        }

        public static List<String> Download2(string URL)
        {
            WebClient client = new WebClient();
            Stream stream = client.OpenRead(URL);
            StreamReader reader = new StreamReader(stream);
            List<String> content = new List<string>();
            String line;
            try
            {
                do
                {
                    line = reader.ReadLine();
                    // Same reading as Download, but each non-empty line is kept separately, so
                    // "a\n\nb" yields ["a", "b"].
                    if (!String.IsNullOrEmpty(line))
                        content.Add(line);
                } while (line != null);
            }
            finally
            {
                stream.Close();
                client.Dispose();
            }
            return content;
        }

    }
}
