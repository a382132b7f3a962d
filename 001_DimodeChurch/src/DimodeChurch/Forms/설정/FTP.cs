using System;
using System.IO;
using System.Net;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// FTP client that 디비컨트롤's update button uses: fetches the script folder and program folders
    /// named in APPLICATION.APP_PATH from the server in SERVER (env1 host, env2 id, env3 password).
    /// </summary>
    public class FTP
    {
        private readonly string host;
        private readonly string user;
        private readonly string password;

        public FTP(string host, string user, string password)
        {
            this.host = host.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ? host.TrimEnd('/') : "ftp://" + host.TrimEnd('/');
            this.user = user;
            this.password = password;
        }

        /// <summary>Downloads the .sql files of the remote folder into localDir.</summary>
        public void downloadScript(string remotePath, string localDir)
        {
            foreach (string name in List(remotePath))
                if (name.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
                    Download(remotePath.TrimEnd('/') + "/" + name, Path.Combine(localDir, name));
        }

        /// <summary>Downloads every file of the remote folder into localDir.</summary>
        public void downloadFolder(string remotePath, string localDir)
        {
            foreach (string name in List(remotePath))
                Download(remotePath.TrimEnd('/') + "/" + name, Path.Combine(localDir, name));
        }

        private FtpWebRequest Request(string path, string method)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create(host + "/" + path.TrimStart('/'));
            req.Method = method;
            req.Credentials = new NetworkCredential(user, password);
            req.UseBinary = true;
            return req;
        }

        private string[] List(string remotePath)
        {
            using (FtpWebResponse res = (FtpWebResponse)Request(remotePath.TrimEnd('/') + "/", WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (StreamReader sr = new StreamReader(res.GetResponseStream()))
                return sr.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void Download(string remoteFile, string localFile)
        {
            using (FtpWebResponse res = (FtpWebResponse)Request(remoteFile, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream s = res.GetResponseStream())
            using (FileStream fs = File.Create(localFile))
                s.CopyTo(fs);
        }
    }
}
