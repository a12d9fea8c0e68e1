/*
 * Copies files in chunks of up to 32768 bytes and reports progress through two events. The
 * single-file Copy checks the source file, the target directory and the overwrite rule. It then
 * streams the data and raises BinaryCopyEvent after each write with the bytes done, a percent, a
 * rate and an estimated remaining time. The list overloads and CopyFolder raise FileListCopyEvent
 * before each file and then pass that file to the single-file Copy. CopyFolder first builds its
 * whole file list recursively, creating target directories as it goes, and copies only afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace CopyComponent
{
    public class BinaryCopy
    {
        // Declare the event using BinaryCopyStepEventArgs
        // This Event is emittet by the BinaryCopy Class
        public event BinaryCopyStepEventHandler BinaryCopyEvent;

        // Declare the event using FileListCopyEventArgs
        // This Event is emittet by the BinaryCopy Class
        public event FileListCopyEventHandler FileListCopyEvent;

        public BinaryCopy()
        { 
        }

        protected virtual void OnBinaryCopy(BinaryCopyStepEventArgs e)
        {
            // The handler is read into a local once, so a subscriber removed between the null
            // check and the call cannot make the call fail.
            BinaryCopyStepEventHandler handler = BinaryCopyEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual void OnFileListCopy(FileListCopyEventArgs e)
        {
            FileListCopyEventHandler handler = FileListCopyEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public void Copy(string source, string destination, bool overwrite)
        {
            // An empty newFileName makes the four-argument overload keep the source file's name.
            Copy(source, destination, string.Empty, overwrite);
        }

        /// <summary>
        /// Throws IOException when the source file or the target directory is missing, or when the
        /// target file exists and overwrite is false; all of these checks run before any file is
        /// opened.
        /// </summary>
        public void Copy(string source, string destination, string newFileName, bool overwrite)
        {
            FileInfo sourceInfo = new FileInfo(source);
            
            if (!sourceInfo.Exists)
            {
                throw new IOException("Die zu kopierende Quelldatei ist nicht vorhanden.");
            }

            if (!Directory.Exists(destination))
            {
                throw new IOException("Das Zielverzeichniss existiert nicht.");
            }

            if (!string.IsNullOrEmpty(newFileName))
            {
                if (File.Exists(Path.Combine(destination, newFileName)) && !overwrite)
                {
                    throw new IOException("Die Zieldatei ist vorhanden und kann nicht überschrieben werden.");
                }
            }

            if (File.Exists(Path.Combine(destination, sourceInfo.Name)) && !overwrite)
            {
                throw new IOException("Die Zieldatei ist vorhanden und kann nicht überschrieben werden.");
            }

            // The target takes the source file's name unless newFileName is non-empty, in which
            // case that name is used in the same directory.
            FileInfo destinationInfo = new FileInfo(Path.Combine(destination, sourceInfo.Name));
            if (!string.IsNullOrEmpty(newFileName))
            {
                destinationInfo = new FileInfo(Path.Combine(destination, newFileName));
            }

            // The destination is created or truncated before the source is opened, so a failing
            // source open leaves an empty target file. Both files are closed however the copy ends.
            using FileStream destinationFileStream = new FileStream(destinationInfo.FullName, FileMode.Create, FileAccess.Write);
            using FileStream sourceFileStream = new FileStream(source, FileMode.Open, FileAccess.Read);

            // A file smaller than 32768 bytes gets a buffer of its exact length, so an empty file
            // gets a zero-length buffer, the first Read returns 0 and an empty target is left.
            byte[] bytes = new byte[32768];
            if (sourceInfo.Length < 32768)
            { 
                bytes = new byte[sourceInfo.Length];
            }

            int remainingSeconds = 0;
            int bytesToRead = bytes.Length;
            long totalBytes = sourceInfo.Length;
            long bytesReceived = 0;
            double percent = 0;
            double bytesPerSec = 0;

            DateTime startTime = System.DateTime.Now;
            
            // Each write and the count use the bytes Read returned, which can be fewer than asked
            // for; the buffer resize below keeps the request at most the bytes left.
            int bytesRead;
            while ((bytesRead = sourceFileStream.Read(bytes, 0, bytesToRead)) > 0)
            {
                destinationFileStream.Write(bytes, 0, bytesRead);

                // Percent is taken before this chunk is added, so it shows the share done before
                // the write: for a 100000-byte file the first event shows 0 and the second shows
                // 32.768.
                percent = (1.0 * (bytesReceived * 100)) / totalBytes;
                bytesReceived += bytesRead;

                // Elapsed time is counted in whole milliseconds, so bytesPerSec holds bytes per
                // millisecond; until a millisecond has passed it keeps its previous value, 0 at
                // first.
                int elapsedTime = (int)Math.Round(System.DateTime.Now.Subtract(startTime).TotalMilliseconds, MidpointRounding.AwayFromZero);
                if (elapsedTime > 0)
                {
                    bytesPerSec = 1.0 * bytesReceived / elapsedTime;
                }
                if (bytesPerSec > 0)
                {
                    // Remaining bytes divided by bytes per millisecond gives milliseconds, and
                    // dividing by 1000 gives seconds: 50000 bytes left at 100 bytes per
                    // millisecond is 500 ms, or 0.5 s, which rounds away from zero to 1.
                    remainingSeconds = (int)Math.Round(((totalBytes - bytesReceived) / bytesPerSec / 1000.0), MidpointRounding.AwayFromZero);
                }
                
                // While no rate exists yet, remainingSeconds keeps its last value, 0 at the start.
                TimeSpan remaning = new TimeSpan(0, 0, remainingSeconds);
                OnBinaryCopy(new BinaryCopyStepEventArgs(bytesReceived, percent, bytesPerSec, remaning));

                // Once fewer than 32768 bytes remain, the buffer shrinks to exactly that many;
                // when nothing remains its length is 0 and the next Read ends the loop.
                if ((totalBytes - bytesReceived) < 32768)
                {
                    bytes = new byte[totalBytes - bytesReceived];
                    bytesToRead = bytes.Length;
                }
            }

            destinationFileStream.Close();
            sourceFileStream.Close();
        }

        /// <summary>
        /// The event carries the integer percentage of files started, so three files show 33, 66
        /// and 100, the last raised before that copy begins. An empty list raises nothing, and an
        /// exception from one file stops the rest.
        /// </summary>
        public void Copy(List<string> sourceFiles, string destination, bool overwrite)
        {
            int current = 0;
            foreach (string file in sourceFiles)
            {
                current++;

                OnFileListCopy(new FileListCopyEventArgs(current * 100 / sourceFiles.Count, Path.GetFileName(file)));
                Copy(file, destination, overwrite);
            }
        }

        /// <summary>
        /// Behaves like the list overload, for an array of paths.
        /// </summary>
        public void Copy(string[] sourceFiles, string destination, bool overwrite)
        {
            int current = 0;
            foreach (string file in sourceFiles)
            {
                current++;

                OnFileListCopy(new FileListCopyEventArgs(current * 100 / sourceFiles.Length, Path.GetFileName(file)));
                Copy(file, destination, overwrite);
            }
        }

        /// <summary>
        /// Behaves like the list overloads, taking the name and full path from each FileInfo.
        /// </summary>
        public void Copy(FileInfo[] sourceFiles, string destination, bool overwrite)
        {
            int current = 0;
            foreach (FileInfo file in sourceFiles)
            {
                current++;

                OnFileListCopy(new FileListCopyEventArgs(current * 100 / sourceFiles.Length, file.Name));
                Copy(file.FullName, destination, overwrite);
            }
        }

        /// <summary>
        /// The source folder itself is recreated inside destination, so copying folder a into b
        /// puts its files under b\a and its subfolders below that.
        /// </summary>
        public void CopyFolder(string sourceFolder, string destination, bool overwrite)
        {
            List<KeyValuePair<string, string>> fileList = new List<KeyValuePair<string,string>>();

            // Every target directory is created during this walk, before any file is copied, so
            // empty subfolders still appear in the target.
            GetFileListFromFolder(ref fileList, sourceFolder, destination);
            int current = 0;
            foreach (KeyValuePair<string, string> file in fileList)
            {
                current++;

                OnFileListCopy(new FileListCopyEventArgs(current * 100 / fileList.Count, Path.GetFileName(file.Key)));
                Copy(file.Key, file.Value, overwrite);
            }
        }

        /// <summary>
        /// Adds one pair of source file path and target directory per file, this folder's files
        /// before its subfolders, recursing depth first and joining paths with a backslash.
        /// </summary>
        private void GetFileListFromFolder(ref List<KeyValuePair<string,string>> fileList, string sourceFolder, string destination)
        {
            if (fileList == null)
            {
                return;
            }

            DirectoryInfo sourceFolderInfo = new DirectoryInfo(sourceFolder);

            if (!Directory.Exists(destination + "\\" + sourceFolderInfo.Name))
            {
                Directory.CreateDirectory(destination + "\\" + sourceFolderInfo.Name);
            }

            // This first pass collects files; the same array is reused for directories below.
            string[] entries = Directory.GetFiles(sourceFolder, "*", SearchOption.TopDirectoryOnly);

            foreach (string entry in entries)
            {
                KeyValuePair<string, string> file = new KeyValuePair<string,string>(entry, destination + "\\" + sourceFolderInfo.Name);
                fileList.Add(file);
            }

            entries = Directory.GetDirectories(sourceFolder, "*", SearchOption.TopDirectoryOnly);

            foreach (string entry in entries)
            {
                GetFileListFromFolder(ref fileList, entry, destination + "\\" + sourceFolderInfo.Name);
            }
        }
    }
}
