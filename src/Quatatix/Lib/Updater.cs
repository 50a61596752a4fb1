/*
 * Downloads an update file, then either unpacks it as a zip or moves it into place, and can later
 * launch the installed file. DownloadUpdate runs the whole download synchronously through
 * FileDownloader and relays its progress and completion events before extracting or replacing.
 * ExecuteDownloadedFile is a separate call that starts FilePath with CmdLine. Each stage raises
 * its own event so a caller can follow it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;

namespace Quatatix.Lib
{
    internal class Updater : WebClient
    {
        private ProcessStartInfo executedProcessInfo;
        private Process executedProcess;
        /// <summary>
        /// Held for the length of DownloadUpdate; its events are relayed as the updater's own.
        /// </summary>
        private FileDownloader fileDownloader;

        public string FilePath { get; set; }

        public string TemporaryPath { get; set; }

        public string CmdLine { get; set; } = "";

        public string Url { get; set; }

        public bool ExecuteAfterDownload { get; set; }

        /// <summary>
        /// Set only by ExecuteDownloadedFile: true after a waited process exits with 0, false on
        /// any failure; a start without waiting leaves it unchanged.
        /// </summary>
        public bool ExecutedWithSuccess { get; set; }

        public bool ExecuteAndWait { get; set; }

        public bool ExtractAfterDownload { get; set; }

        public string ExtractPath { get; set; }

        public event EventHandler UpdaterDownloadStarted;

        public event EventHandler UpdaterDownloadProgress;

        public event EventHandler UpdaterDownloadCompleted;

        public event EventHandler UpdaterFileExtracting;

        public event EventHandler UpdaterProcessExecuted;

        public event EventHandler UpdaterProcessExecutedSuccess;

        public event EventHandler UpdaterProcessExecutedFailed;

        public event EventHandler UpdaterTaskCompleted;

        public void DownloadUpdate()
        {
            OnUpdaterDownloadStarted();
            if (TemporaryPath == null)
            {
                // GetTempFileName creates an empty file, so the downloader sees length 0 and
                // fetches from the start.
                TemporaryPath = Path.GetTempFileName();
            }
            fileDownloader = new FileDownloader(Url, TemporaryPath);
            fileDownloader.Completed += FileDownloader_Completed;
            fileDownloader.ProgressChange += FileDownloader_ProgressChange;
            // Blocks until the download loop ends, so extracting or moving starts only after it
            // returns; download errors propagate out of DownloadUpdate.
            fileDownloader.Start();
            if (ExtractAfterDownload)
            {
                OnUpdaterFileExtracting();
                using (var archive = ZipFile.Open(TemporaryPath, ZipArchiveMode.Read))
                {
                    // Combining with "." and resolving gives the canonical folder; the trailing
                    // separator added next stops a sibling such as C:\app2 from passing a prefix
                    // test against C:\app.
                    var extractRoot = Path.GetFullPath(Path.Combine(ExtractPath, "."));
                    if (!extractRoot.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                    {
                        extractRoot += Path.DirectorySeparatorChar;
                    }
                    foreach (var entry in archive.Entries)
                    {
                        var completeFileName = Path.GetFullPath(Path.Combine(ExtractPath, entry.FullName));
                        // Each entry path is resolved first; e.g. with C:\app, an entry ..\x.dll
                        // resolves to C:\x.dll, fails the prefix test and aborts the extraction
                        // with an exception.
                        if (!completeFileName.StartsWith(extractRoot, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new InvalidDataException("Archive entry is outside the extraction folder: " + entry.FullName);
                        }
                        // A folder entry ("bin/") has no name: only its folder is made.
                        Directory.CreateDirectory(Path.GetDirectoryName(completeFileName));
                        if (entry.Name.Length > 0)
                        {
                            // Overwrite is on, so files from an earlier install are replaced.
                            entry.ExtractToFile(completeFileName, true);
                        }
                    }
                }
                // The zip is removed only after every entry was extracted.
                File.Delete(TemporaryPath);
            }
            else
            {
                // File.Move fails when the target exists, so the old file is deleted first; Delete
                // does nothing when the file is absent.
                File.Delete(FilePath);
                File.Move(TemporaryPath, FilePath);
            }
            OnUpdaterTaskCompleted();
        }

        private void FileDownloader_ProgressChange(object sender, EventArgs e)
        {
            // Passes the downloader's args through unchanged, with the updater as sender.
            UpdaterDownloadProgress?.Invoke(this, e);
        }

        private void FileDownloader_Completed(object sender, EventArgs e)
        {
            UpdaterDownloadCompleted?.Invoke(this, e);
        }

        public void ExecuteDownloadedFile()
        {
            executedProcessInfo = new ProcessStartInfo()
            {
                FileName = FilePath,
                Arguments = CmdLine
            };
            // Without waiting, only a failure to start is reported; no executed or success event
            // is raised.
            if (!ExecuteAndWait)
            {
                try
                {
                    executedProcess = Process.Start(executedProcessInfo);
                }
                catch
                {
                    ExecutedWithSuccess = false;
                    OnUpdaterProcessExecutedFailed();
                }
            }
            else
            {
                try
                {
                    OnUpdaterProcessExecuted();
                    executedProcess = Process.Start(executedProcessInfo);
                    executedProcess.WaitForExit();
                    if (executedProcess.ExitCode == 0)
                    {
                        ExecutedWithSuccess = true;
                        OnUpdaterProcessExecutedSuccess();
                    }
                    else
                    {
                        // A non-zero exit code is routed into the catch below, so it is reported
                        // the same way as a failed start.
                        throw new Exception("Status Code not 0");
                    }
                }
                catch
                {
                    ExecutedWithSuccess = false;
                    OnUpdaterProcessExecutedFailed();
                }
            }
        }

        protected virtual void OnUpdaterTaskCompleted()
        {
            UpdaterTaskCompleted?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnUpdaterDownloadStarted()
        {
            UpdaterDownloadStarted?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnUpdaterProcessExecutedFailed()
        {
            UpdaterProcessExecutedFailed?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnUpdaterProcessExecutedSuccess()
        {
            UpdaterProcessExecutedSuccess?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnUpdaterProcessExecuted()
        {
            UpdaterProcessExecuted?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnUpdaterFileExtracting()
        {
            UpdaterFileExtracting?.Invoke(this, EventArgs.Empty);
        }
    }
}
