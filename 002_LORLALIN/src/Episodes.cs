/*
 * Plain record for one episode: descriptive text, air date, season and episode numbers stored as
 * text, file location, an integer show ID and a play count.
 */
using System;

public class Episodes
{
    public string Title { get; set; }
    public string Plot { get; set; }
    public DateTime FirstAired { get; set; }
    public string Thumbnail { get; set; }
    public string SeasonNumber { get; set; }
    public string EpisodeNumber { get; set; }
    public int IDShow { get; set; }
    public string Filename { get; set; }
    public string Path { get; set; }
    public int PlayCounter { get; set; }
}
