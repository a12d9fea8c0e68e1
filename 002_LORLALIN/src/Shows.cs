/// <summary>
/// Plain record for one show: descriptive text, artwork strings, first-aired and added dates, a
/// folder path and episode and season counts, with an integer IDShow.
/// </summary>
public class Shows
{
    public int IDShow { get; set; }
    public string Title { get; set; }
    public string Plot { get; set; }
    public string Rating { get; set; }
    public System.DateTime FirstAired { get; set; }
    public string Thumbnail { get; set; }
    public string Genre { get; set; }
    public string FanArt { get; set; }
    public string Banner { get; set; }
    public string ContentRating { get; set; }
    public string Network { get; set; }
    public string Path { get; set; }
    public System.DateTime Added { get; set; }
    /// <summary>
    /// Both counts are plain settable values; nothing here computes them.
    /// </summary>
    public int SumEpisodes { get; set; }
    public int SumSeasons { get; set; }
}
