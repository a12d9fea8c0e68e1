/*
 * Keeps one shared static queue of files to copy, plus a running byte total. AddCopyMedia checks
 * that the file exists, reads its size and gives it the next ID. It then queues the entry in the
 * Wait state and adds its size to SumFileSize. RemoveCopyMedia subtracts the size again and drops
 * the entry. SetProgress and GetProgress write and read an entry's German status text by ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LORLALIN.Tools;

namespace LORLALIN.KodiDatabaseViewer.Data
{
    public class CopyMedia
    {
        #region ∪ ∪ ∪ Variablen ∪ ∪ ∪
        /// <summary>
        /// GetCopyMediaList hands out this same list, so any caller that changes it directly must
        /// keep SumFileSize in step.
        /// </summary>
        public static List<Media> MediaList;
        public static bool IsFrmOpen;
        public static string CopyTarget;
        /// <summary>
        /// Sum of FileSize over the queued entries, kept only by AddCopyMedia and RemoveCopyMedia.
        /// </summary>
        public static long SumFileSize;
        #endregion

        #region ∪ ∪ ∪ Strukturen ∪ ∪ ∪
        public enum State
        {
            Busy,
            Wait,
            Finish
        }
        public class Media
        {
            public int ID { get; internal set; }
            public string FullPath { get; set; }
            public string FileName { get; set; }
            public string Name { get; set; }
            public string Progress { get; set; }
            public long FileSize { get; set; }
            public State State { get; set; }
        }
        #endregion

        #region ∪ ∪ ∪ Initialisierung ∪ ∪ ∪
        static CopyMedia()
        {
            MediaList = new List<Media>();
            IsFrmOpen = false;
            CopyTarget = String.Empty;
            SumFileSize = 0L;
        }
        #endregion

        #region ∪ ∪ ∪ Methoden ∪ ∪ ∪
        public static void AddCopyMedia(string name, string path)
        {
            // A missing path throws a plain Exception with a German message, and nothing is
            // queued.
            if (!File.Exists(path))
            {
                throw new Exception("Der übergeben Film ist nicht erreichbar... \nPrüfe den Pfad zu deinen Film!");
            }
            long size = new FileInfo(path).Length;
            // The ID is one above the current highest, or 1 on an empty list. IDs 1, 2 and 5 give
            // 6, and removing the highest entry lets its ID be reused.
            Media media = new Media
            {
                Name = name,
                FullPath = path,
                FileName = Path.GetFileName(path),
                ID = MediaList.Any() ? MediaList.Select(x => x.ID).Max() + 1 : 1,
                FileSize = size,
                Progress = $@"Wartend ({size.ToFuzzyByteString()})",
                State = State.Wait
            };
            SumFileSize += size;
            MediaList.Add(media);
        }

        public static void RemoveCopyMedia(int ID)
        {
            // For an unknown ID, FirstOrDefault returns null, so reading FileSize throws
            // NullReferenceException before anything is removed.
            SumFileSize -= MediaList.Where(x => x.ID == ID).FirstOrDefault().FileSize;
            // RemoveAll drops every match but only the first size was subtracted, which stays
            // correct while IDs are unique.
            MediaList.RemoveAll(x => x.ID == ID);
        }
        public static List<Media> GetCopyMediaList()
        {
            return MediaList;
        }
        public static void SetProgress(int ID, long fileSize, long loaded, double precent, TimeSpan remaning)
        {
            // The percentage is printed as passed in, unrounded. An unknown ID throws
            // NullReferenceException.
            MediaList.Where(x => x.ID == ID).FirstOrDefault().Progress = $@"{loaded.ToFuzzyByteString()} von {fileSize.ToFuzzyByteString()} heruntergeladen ({precent}%) [{remaning}]";
        }
        public static string GetProgress(int ID)
        {
            return MediaList.Where(x => x.ID == ID).FirstOrDefault().Progress;
        }
        #endregion
    }
}
