using System;

namespace CopyComponent
{
    /// <summary>
    /// Delegate for list files
    /// </summary>
    /// <param name="sender">The object who occurs the event</param>
    /// <param name="e">EventArgs with the list progress and the current file name</param>
    public delegate void FileListCopyEventHandler(object sender, FileListCopyEventArgs e);

    /// <summary>
    /// Progress through a list of files; it is raised once per file before that file is copied.
    /// </summary>
    public class FileListCopyEventArgs : EventArgs
    {
        public FileListCopyEventArgs(double percent, string filename)
        {
            this.Percent = percent;
            this.Filename = filename;
        }

        public string Filename
        {
            get;
            private set;
        }

        /// <summary>
        /// This is an integer percentage from 1 to 100, converted to double.
        /// </summary>
        public double Percent
        {
            get;
            private set;
        }
    }
}
