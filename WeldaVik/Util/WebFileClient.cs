/*
 * Fetches a URL into a FileStore file, or posts one file as a multipart form, and in both cases
 * handles the response asynchronously through BeginGetResponse. Each outcome goes to
 * CallbackWebDownloadClientResponse, which passes the URL, a filename and any exception to the
 * caller's handler through the shared UIDispatcher field. A null exception means success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;
using System.Security.Cryptography.X509Certificates;

namespace WeldaVik.Util {

    public class WebFileClient {

        /// <summary>
        /// For DownloadFile the filename is null on every failure; UploadFile passes its Filename
        /// on success and failure alike, so callers must check Ex rather than the filename.
        /// </summary>
        public delegate void WebFileClientResponseHandler(string Url, string DownloadedFilename, Exception Ex);

        private static Logger Log = Logger.GetLogger(typeof(WebFileClient).Name);

        /// <summary>
        /// Public so a caller can supply a dispatcher before any request; otherwise the first
        /// callback sets it from UIDispatcher.GetInstance and keeps it.
        /// </summary>
        public UIDispatcher UIDispatcher;

        public void DownloadFile(string Url, string DownloadFilename, WebFileClientResponseHandler WebDownloadClientResponseCallback) {
            
            Log.Info(String.Format("DownloadFile() Url: {0} Filename: {1}", Url, DownloadFilename));

            HttpWebRequest wr = null;
            try {
                // Errors from creating the request, such as an unsupported URI scheme, are caught
                // here and reported through the callback instead of being thrown.
                wr = (HttpWebRequest)WebRequest.Create(Url);
                wr.Method = "GET";
            } catch (Exception CreateWebRequestEx) {
                Log.Error(String.Format("DownloadFile() CreateWebRequest Exception: {0}", CreateWebRequestEx.Message));
                CallbackWebDownloadClientResponse(WebDownloadClientResponseCallback, Url, null, CreateWebRequestEx);
                return;
            }

            // The request object travels as the async state and is read back from AsyncState;
            // DownloadFile returns before the response arrives.
            wr.BeginGetResponse(wrGetStreamResponseResult => {
                try {
                    HttpWebRequest WebRequest = (HttpWebRequest)wrGetStreamResponseResult.AsyncState;
                    HttpWebResponse WebResponse = (HttpWebResponse)WebRequest.EndGetResponse(wrGetStreamResponseResult);
                    using(Stream ResponseStream = WebResponse.GetResponseStream()) {
                        // The body is saved under DownloadFilename before the stream is disposed;
                        // a throw from the response or from the save is reported as a failure with
                        // a null filename.
                        FileStore.GetInstance().Save(ResponseStream, DownloadFilename);
                    }
                } catch (Exception GetResponseEx) {
                    Log.Error(String.Format("DownloadFile() GetWebResponse Exception: {0}", GetResponseEx.Message));
                    CallbackWebDownloadClientResponse(WebDownloadClientResponseCallback, Url, null, GetResponseEx);
                    return;
                }
                // Reached only when the try block completed, because the catch returns, so success
                // is reported once and never after a failure.
                CallbackWebDownloadClientResponse(WebDownloadClientResponseCallback, Url, DownloadFilename, null);

            }, wr);
        }

        /// <summary>
        /// Posting MultiPart form method with 1 file to be posted
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="File"></param>
        /// <param name="WebDownloadClientResponseCallback"></param>
        public void UploadFile(string Url, string Filename, string MimeType, byte[] File, WebFileClientResponseHandler WebDownloadClientResponseCallback) {

            // The tick count makes it unlikely that the boundary text appears inside the payload;
            // each delimiter adds a leading "--", and the closing one also adds a trailing "--".
            string boundary = "-------------------------" + DateTime.Now.Ticks.ToString();
            byte[] boundarybytes = Encoding.UTF8.GetBytes(string.Format("--{0}\r\n", boundary));

            // These two fixed text fields are written before the file part.
            Dictionary<string, string> httpParam = new Dictionary<string, string>() { 
                {"id", "TTR"},
                {"btn-submit", "Upload"}
            };
            
            // Unlike DownloadFile, errors from creating the request or opening its stream are
            // thrown to the caller rather than passed to the callback.
            HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(Url);            
            wr.Method = "POST";
            wr.ContentType = "multipart/form-data; boundary=" + boundary;

            Stream rs = wr.GetRequestStream();

            try {
                string headerTemplate = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}\r\n";
                // Each text field goes out as a boundary line, then a Content-Disposition header, a
                // blank line and its value ended by a CRLF.
                foreach (string key in httpParam.Keys) {
                    rs.Write(boundarybytes, 0, boundarybytes.Length);
                    byte[] formitembytes = Encoding.UTF8.GetBytes(string.Format(headerTemplate, key, httpParam[key]));
                    rs.Write(formitembytes, 0, formitembytes.Length);
                }

                // the boundary before the file
                rs.Write(boundarybytes, 0, boundarybytes.Length);

                // Second the file headers, file stream (filename, Mime type)...
                string fileHeaderTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n";

                string fileHeader = string.Format(fileHeaderTemplate, "file", Filename, MimeType);

                byte[] fileHeaderBytes = Encoding.UTF8.GetBytes(fileHeader);
                rs.Write(fileHeaderBytes, 0, fileHeaderBytes.Length);

                byte[] newlineBytes = Encoding.UTF8.GetBytes("\r\n");
                // The CRLF after the raw file bytes ends the file part, so the closing delimiter
                // starts on its own line.
                rs.Write(File, 0, File.Length);
                rs.Write(newlineBytes, 0, newlineBytes.Length);

                byte[] closingBoundaryBytes = Encoding.UTF8.GetBytes(string.Format("--{0}--\r\n", boundary));
                rs.Write(closingBoundaryBytes, 0, closingBoundaryBytes.Length);
            } finally {
                // Closing the stream finishes the request body. It runs even if a write throws, in
                // which case the exception propagates and no response is requested.
                rs.Close();
            }


            wr.BeginGetResponse(wrGetStreamResponseResult => {
                try {
                    HttpWebRequest WebRequest = (HttpWebRequest)wrGetStreamResponseResult.AsyncState;
                    HttpWebResponse WebResponse = (HttpWebResponse)WebRequest.EndGetResponse(wrGetStreamResponseResult);
                    using(Stream ResponseStream = WebResponse.GetResponseStream()) {
                        // Only status 200 counts as success; any other status that reaches this
                        // point is reported as a generic exception, with the filename still set.
                        if(WebResponse.StatusCode == HttpStatusCode.OK) {
                            CallbackWebDownloadClientResponse(WebDownloadClientResponseCallback, Url, Filename, null);
                        } else {
                            CallbackWebDownloadClientResponse(WebDownloadClientResponseCallback, Url, Filename, new Exception("A server error has occured"));
                        }
                    }
                } catch (Exception GetResponseEx) {
                    CallbackWebDownloadClientResponse(WebDownloadClientResponseCallback, Url, Filename, GetResponseEx);
                }

            }, wr);
        }

        protected void CallbackWebDownloadClientResponse(WebFileClientResponseHandler WebDownloadClientResponseCallback, string Url, string DownloadedFilename, Exception Ex) {
            if (WebDownloadClientResponseCallback != null) {

                if (UIDispatcher == null)
                    UIDispatcher = UIDispatcher.GetInstance();
                // The handler is run through the dispatcher's Invoke rather than called directly,
                // and nothing happens when no handler was given.
                UIDispatcher.Invoke(() => WebDownloadClientResponseCallback(Url, DownloadedFilename, Ex));
            }
        }
    }
}
