/*
 * Uploads one local file to a terminal over anonymous FTP, either to the server root or to its
 * img/ folder. Data and Image differ only in that folder choice. Both log and return false when
 * the terminal fails the reachability check or the transfer throws.
 */
using System;
using System.Net;
using System.IO;
using Sprawdzarka.Common;

namespace Sprawdzarka.Network
{
    public class SendFile
    {
        private string _file;

        public SendFile(string file)
        {
            _file = file;
        }

        public bool Data(string toDevice)
        {
            return Send(toDevice, false);
        }

        public bool Image(string toDevice)
        {
            return Send(toDevice, true);
        }

        private bool Send(string toDevice, bool isImage)
        {
            bool result = true;
            // Created only for its constructor's process-wide side effect; the object itself is
            // not kept.
            new SetAllowUnsafeHeaderParsing();

            if (Dodatki.SendPing(toDevice))
            {
                try
                {               
                    FileInfo file=new FileInfo(_file);
                    // Only the file's name goes into the remote path; its local folder is dropped.
                    using (Stream requestStream = GetFtpWebRequest(GetUri(toDevice, file, isImage)).GetRequestStream())
                    {
                        requestStream.WriteTimeout = 5000;
                        using (FileStream fileStream = File.OpenRead(file.FullName))
                        {
                            int buff = 1024;
                            var buffer=new byte[buff];
                            int size = 0;

                            // Copies in 1024-byte chunks until Read returns 0. The last pass
                            // writes zero bytes, which adds nothing to the stream.
                            do
                            {
                                size = fileStream.Read(buffer, 0, buff);
                                requestStream.Write(buffer, 0, size);
                            } while (size != 0);
                        }
                    }
                }
                catch (Exception ex)
                {        

                    Log.Instance.Error("Podczas wysyłanie pliku do urządzenia " + toDevice + " napotkano błąd. Komunikat błędu: " + ex.Message);
                    result = false;
                }
            }
            else
            {
                Log.Instance.Warning("Podczas wysyłanie pliku do urządzenia " + toDevice + " wystąpił problem z połączeniem. Urządzenie nieosiągalne.");
                result = false;
            }

            return result;
        }

        private static FtpWebRequest GetFtpWebRequest(Uri u)
        {
            var ftpWebRequest = (FtpWebRequest) WebRequest.Create(u);
            ftpWebRequest.Timeout = 5000;
            ftpWebRequest.Method = WebRequestMethods.Ftp.UploadFile;
            ftpWebRequest.UseBinary = true;
            // Passive and binary mode, with KeepAlive off, so each upload uses its own control
            // connection and sends the bytes unchanged.
            ftpWebRequest.UsePassive = true;
            ftpWebRequest.KeepAlive = false;
            ftpWebRequest.Credentials = new NetworkCredential("anonymous", "anonymous@");

            return ftpWebRequest;
        }

        private Uri GetUri(string ipAdress, FileInfo fileInfo, bool isImage)
        {
            string imgFolder = string.Empty;
            if (isImage)
                imgFolder = "img/";

            return new Uri(string.Format("ftp://{0}//{1}{2}", ipAdress,imgFolder, fileInfo.Name));
        }
    }
}
