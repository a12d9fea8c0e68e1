using System;

namespace CopyComponent
{
    /// <summary>
    /// Delegate for the progress of a single file copy
    /// </summary>
    /// <param name="sender">The object who occurs the event</param>
    /// <param name="e">EventArgs with the copy progress</param>
    public delegate void BinaryCopyStepEventHandler(object sender, BinaryCopyStepEventArgs e);

    /// <summary>
    /// Delegate for a finished file copy
    /// </summary>
    /// <param name="sender">The object who occurs the event</param>
    /// <param name="e">EventArgs with the copy result</param>
    public delegate void BinaryCopyFinishedEventHandler(object sender, BinaryCopyFinishedEventArgs e);
    
    /// <summary>
    /// Progress for one chunk of a single-file copy.
    /// </summary>
    public class BinaryCopyStepEventArgs : BinaryCopyEventBase
    {
        public BinaryCopyStepEventArgs(long bytesReceived, double percent, double kbPSec, TimeSpan remaning)
        {
            this.BytesReceived = bytesReceived;
            this.Percent = percent;
            this.KbPSec = kbPSec;
            this.Remaning = remaning;
        }

        /// <summary>
        /// Percent covers bytes written before the latest chunk, ranging from 0 up to below 100.
        /// </summary>
        public double Percent { get; protected set; }
        public TimeSpan Remaning { get; protected set; }
        public long BytesReceived { get; protected set; }
        /// <summary>
        /// The value received is bytes per millisecond, which equals kilobytes (1000 bytes) per
        /// second.
        /// </summary>
        public double KbPSec { get; protected set; }
    }

    /// <summary>
    /// Result data for a completed copy of one file.
    /// </summary>
    public class BinaryCopyFinishedEventArgs : BinaryCopyEventBase
    {
        public BinaryCopyFinishedEventArgs(long totalBytes, double kbsec, TimeSpan elapsedTime)
        {
            this.TotalBytes = totalBytes;
            this.KbPSec = kbsec;
            this.ElapsedTime = elapsedTime;
        }

        public TimeSpan ElapsedTime { get; protected set; }
        public double KbPSec { get; protected set; }
    }

    /// <summary>
    /// Shared base holding the total byte count for both copy event kinds.
    /// </summary>
    public class BinaryCopyEventBase: EventArgs
    {
        public long TotalBytes { get; protected set; }
    }
}
