/*
 * Holds movie records and one static list of them, shared across the program, which each new
 * Movies object resets; each Movie carries file, artwork and audio/video fields plus other
 * descriptive text.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

public class Movies
{
    public Movies()
    {
        // Because MovieList is static, each new Movies instance replaces the list seen by all
        // code, dropping any entries added before.
        MovieList = new List<Movie>();
    }


    /// <summary>
    /// Stays null until the first Movies object is constructed.
    /// </summary>
    public static List<Movie> MovieList { get; set; }

}

public class Movie
{
    public int FileID { get; set; }
    public string FilmTitel { get; set; }
    public string FilmPlot { get; set; }
    public string FilmFreigabe { get; set; }
    public string FilmGenre { get; set; }
    public string FilmTrailer { get; set; }
    public string FilmFanart { get; set; }
    public string FilmPoster { get; set; }
    public int FilmPlayCount { get; set; }
    public System.DateTime FilmAdded { get; set; }
    public string FilmPath { get; set; }
    public string FilmFileName { get; set; }
    public string FilmJahr { get; set; }
    public string FilmCodec { get; set; }
    public int FilmWidth { get; set; }
    public int FilmHeight { get; set; }
    public string FilmAudioCodec { get; set; }
    public int FilmAudioChannel { get; set; }
    public string Film3DMode { get; set; }
    public string FilmStudio { get; set; }
    public string FilmLand { get; set; }
    public string FilmQualli { get; set; }
    public string FilmAudioQualli { get; set; }

}
