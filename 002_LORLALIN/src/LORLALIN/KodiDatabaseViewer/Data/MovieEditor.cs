/*
 * Holds the movie being edited as static properties shared across the program. Only the FilmLand
 * and CountChanges setters raise events. Setting FilmLand raises ValueChange and setting
 * CountChanges raises ListChange, even when the value is unchanged. All other properties change
 * without notice, so a handler sees a change to them only if one of these two is set afterwards.
 */
using System;

namespace LORLALIN.KodiDatabaseViewer.Data
{
    public class MovieEditor
    {
        /// <summary>
        /// Raised only by the FilmLand setter.
        /// </summary>
        public static event EventHandler ValueChange;
        /// <summary>
        /// Raised only by the CountChanges setter.
        /// </summary>
        public static event EventHandler ListChange;

        #region ∪ ∪ ∪ Variablen ∪ ∪ ∪
        public static int FileID { get; set; }
        public static string FilmTitel { get; set; }
        public static string FilmPlot { get; set; }
        public static string FilmFreigabe { get; set; }
        public static string FilmGenre { get; set; }
        public static string FilmTrailer { get; set; }
        public static string FilmFanart { get; set; }
        public static string FilmPoster { get; set; }
        public static int FilmPlayCount { get; set; }
        public static DateTime FilmAdded { get; set; }

        public static string FilmPath { get; set; }
        public static string FilmFileName { get; set; }
        public static string FilmJahr { get; set; }
        public static string FilmCodec { get; set; }
        public static int FilmWidth { get; set; }
        public static int FilmHeight { get; set; }
        public static string FilmAudioCodec { get; set; }
        public static int FilmAudioChannel { get; set; }
        public static string Film3DMode { get; set; }
        public static string FilmStudio { get; set; }

        public static string FilmLand
        {
            get { return _FilmLand; }
            set
            {
                _FilmLand = value;
                // Raised after the field is stored, so handlers read the new value.
                OnValueChange();
            } 
        }

        public static bool IsFrmOpen { get; set; }
        public static int CountChanges
        {
            get { return _CountChanges; }
            set
            {
                _CountChanges = value;
                OnListChange();
            }
        }

        private static int _CountChanges;
        private static string _FilmLand;
        #endregion

        #region ∪ ∪ ∪ Events ∪ ∪ ∪
        protected static void OnValueChange()
        {
            // With no subscribers the event is null and nothing is raised.
            if(ValueChange != null){
                // The sender is null because the events are static and have no instance to pass.
                ValueChange(null, EventArgs.Empty);
            }
        }

        protected static void OnListChange()
        {
            if (ListChange != null)
            {
                ListChange(null, EventArgs.Empty);
            }
        }
        #endregion
    }
}
