/*
 * Downloads a URL into a local file chunk by chunk, resuming after whatever the file already
 * holds. BytesWritten starts at the existing file length, and the total size comes lazily from a
 * HEAD request on the first read of ContentLength. Start requests the remaining byte range and
 * appends each chunk to the file. It raises ProgressChange after every chunk and Completed once
 * the total is reached. Pause clears a volatile flag that the loop checks between chunks, so a
 * later Start or Restart resumes from the new BytesWritten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Linq;

namespace Quatatix.Lib
{
    public class FileDownloader
    {
        /// <summary>
        /// Read by the copy loop between chunks while other calls may set it, hence volatile; false
        /// stops the loop after the current chunk.
        /// </summary>
        private volatile bool _allowedToRun;
        private string _sourceUrl;
        private string _destination;
        private int _chunkSize;
        /// <summary>
        /// Deferred so construction makes no network call; the HEAD request runs once, on the first
        /// read of ContentLength, and its result is reused.
        /// </summary>
        private Lazy<long> _contentLength;

        public long BytesWritten { get; private set; }

        public long ContentLength
        {
            get { return _contentLength.Value; }
        }

        public event EventHandler ProgressChange;

        public event EventHandler Completed;

        public FileDownloader(string source, string destination, int chunkSizeInBytes = 50000)
        {
            _allowedToRun = true;
            _sourceUrl = source;
            _destination = destination;
            _chunkSize = chunkSizeInBytes;

            _contentLength = new Lazy<long>(GetContentLength);

            // Bytes already in the destination count as downloaded and become the resume offset; a
            // missing file gives 0.
            BytesWritten = GetExistingFileLength(_destination);
        }

        long GetContentLength()
        {
            var request = (HttpWebRequest)WebRequest.Create(_sourceUrl);
            request.Method = "HEAD";

            using (WebResponse response = request.GetResponse())
            {
                return response.ContentLength;
            }
        }

        private void Start(long range)
        {
            if (!_allowedToRun) throw new InvalidOperationException();
            // A file already as long as the remote content counts as finished: Completed fires and
            // no GET is sent.
            if (BytesWritten >= ContentLength) { OnComplete(); return; }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_sourceUrl);
            request.Method = "GET";
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)";
            // Range header from the offset to the end, e.g. 30000 gives bytes=30000-, so with the
            // append-mode file the new bytes follow the existing ones.
            request.AddRange(range);

            using (WebResponse resp = request.GetResponse())
            using (Stream netStream = resp.GetResponseStream())
            using (FileStream fileStream = new FileStream(_destination, FileMode.Append,
                FileAccess.Write, FileShare.ReadWrite))
            {
                while (BytesWritten <= ContentLength && _allowedToRun)
                {
                    byte[] buffer = new byte[_chunkSize];
                    int read = netStream.Read(buffer, 0, buffer.Length);

                    if (read == 0) break; // EOF
                    fileStream.Write(buffer, 0, read);

                    BytesWritten += read;

                    // The percentage is rounded before being passed on; e.g. 25000 of 100000 bytes
                    // gives 25.
                    OnProgress(Math.Round(((double) BytesWritten/ContentLength)*100));
                }
                fileStream.Flush();
            }

            // The loop also ends on end of stream or a cleared flag, so Completed is raised only
            // if the total was really reached.
            if (BytesWritten >= ContentLength) OnComplete();
        }

        public virtual void OnComplete()
        {
            Completed?.Invoke(this, new FileDownloaderEventArgs(true));
        }

        public virtual void OnProgress(double Progress)
        {
            ProgressChange?.Invoke(this, new FileDownloaderEventArgs(false, Progress));
        }

        /// <summary>
        /// Exceptions are equal when their type names and messages match, so repeated identical
        /// failures collapse into one; the hash uses the same two parts.
        /// </summary>
        private class ExceptionEqualityComparer : IEqualityComparer<Exception>
        {
            public bool Equals(Exception e1, Exception e2)
            {
                    if (e2 == null && e1 == null)
                      return true;
                    else if (e1 == null | e2 == null)
                      return false;
                    else if (e1.GetType().Name.Equals(e2.GetType().Name) && e1.Message.Equals(e2.Message))
                      return true;
                    else
                      return false;
            }

            public int GetHashCode(Exception e)
            {
                return (e.GetType().Name + e.Message).GetHashCode();
            }
        }
        public void Start()
        {
            _allowedToRun = true;
            int retryCount = 1;
            List<Exception> exceptionList = new List<Exception>();
            do
            {
                retryCount--;
                try
                {
                    // Start is used to either Start the first time or Restart after a Pause.
                    // In both cases we need to resume the download from where we left it (BytesWritten).
                    Start(BytesWritten);
                }
                catch (Exception ex)
                {
                    exceptionList.Add(ex);
                }
            } while (retryCount > 0);
            // One distinct failure is rethrown as it is; several are wrapped in an
            // AggregateException; with none, Start returns normally.
            var distinctExceptionList = exceptionList.Distinct(new ExceptionEqualityComparer());
            if (distinctExceptionList.Count() == 1)
            {
                throw distinctExceptionList.First();
            }
            else if (distinctExceptionList.Count() > 1)
            {
                throw new AggregateException("Could not process request", distinctExceptionList);
            }
        }

        public void Pause()
        {
            _allowedToRun = false;
        }

        public void Restart()
        {
            _allowedToRun = true;
            Start();
        }

        private static long GetExistingFileLength(string filename)
        {
            if (!File.Exists(filename)) return 0;
            FileInfo info = new FileInfo(filename);
            return info.Length;
        }
    }

    public class FileDownloaderEventArgs : EventArgs
    {
        /// <summary>
        /// Progress defaults to 100 so a completion event reports full progress; the two-argument
        /// constructor then overwrites it.
        /// </summary>
        public FileDownloaderEventArgs(bool Completed) { this.Completed = Completed; this.Progress = 100; }

        public FileDownloaderEventArgs(bool Completed, double Progress) : this(Completed)
        {
            this.Progress = Convert.ToInt32(Progress);
        }

        public int Progress { get; private set; }

        public bool Completed { get; private set; }
    }
}
