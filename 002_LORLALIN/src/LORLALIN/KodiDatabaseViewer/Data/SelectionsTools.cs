/*
 * Loads movies, shows, seasons and episodes from a media library database through Dapper, turns
 * stored values into display-ready strings, and writes edited movie fields back. Each reader picks
 * view names from DataBase.VersionNumber and opens a fresh SQLite or MySQL connection from
 * DataBase.ConnectionString according to DataBase.Type. It maps rows onto the model classes, then
 * post-processes every row: it pulls image names out of stored markup with regular expressions,
 * rewrites smb: paths to Windows UNC form and zero-pads season and episode numbers. When
 * DataBase.Type matches neither branch, the readers return an empty list and the update writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using MySql.Data.MySqlClient;
using System.Data.SQLite;
using LORLALIN.Tools;
using LORLALIN.KodiDatabaseViewer.Models;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using XBMCDatabaseViewer.Forms;

namespace LORLALIN.KodiDatabaseViewer.Data
{
    public class SelectionsTools
    {
        #region Filme

        /// <summary>
        /// Returns all movies sorted by title. The six correlated subqueries read codec, width,
        /// height and stereo mode from the first video stream (type 0) in streamdetails, and codec
        /// and channels from the first audio stream (type 1). A movie without stream rows gets
        /// nulls there rather than being dropped.
        /// </summary>
        public static List<Movie> GetFilme()
        {
            string viewName = string.Empty;
            // Versions above 90 use the underscore view names, and every reader below makes the
            // same choice.
            if (DataBase.VersionNumber > 90)
                viewName = "movie_view";
            else
                viewName = "movieview";

            // All seven format slots get the same view name, because each subquery must correlate
            // on that view's idFile.
            var sql = String.Format(@"Select
                            idFile as FileID,
                            c00 AS FilmTitel, 
                            c01 AS FilmPlot, 
                            c12 AS FilmFreigabe, 
                            c14 AS FilmGenre, 
                            c19 AS FilmTrailer, 
                            c20 AS FilmFanart, 
                            c08 AS FilmPoster,
                            playCount AS FilmPlayCount,
                            dateAdded AS FilmAdded, 
                            strPath AS FilmPath, 
                            strFileName AS FilmFileName, 
                            c07 AS FilmJahr,
                            c18 AS FilmStudio,
                            c21 AS FilmLand,
                            (SELECT strVideoCodec FROM streamdetails WHERE idFile={0}.idFile AND iStreamType = '0'LIMIT 1) AS FilmCodec,
	                        (SELECT iVideoWidth FROM streamdetails WHERE idFile={1}.idFile AND iStreamType = '0' LIMIT 1) AS FilmWidth,
                            (SELECT iVideoHeight FROM streamdetails WHERE idFile={2}.idFile AND iStreamType = '0' LIMIT 1) AS FilmHeight,
	                        (SELECT strAudioCodec FROM streamdetails WHERE idFile={3}.idFile AND iStreamType = '1' LIMIT 1) AS FilmAudioCodec,
	                        (SELECT iAudioChannels  FROM streamdetails WHERE idFile={4}.idFile AND iStreamType = '1' LIMIT 1)AS FilmAudioChannel,
                            (SELECT strStereoMode  FROM streamdetails WHERE idFile={5}.idFile AND iStreamType = '0' LIMIT 1)AS Film3DMode
                        from
                            {6}", viewName, viewName, viewName, viewName, viewName, viewName, viewName);

            var filmList = new List<Movie>();

            if (DataBase.Type == DatabaseType.RemoteSQLite || DataBase.Type == DatabaseType.SQLite)
            {
                using (var con = new SQLiteConnection(DataBase.ConnectionString))
                {
                    filmList = con.Query<Movie>(sql).OrderBy(x => x.FilmTitel).ToList();
                }
            }
            else if (DataBase.Type == DatabaseType.MySQL)
            {
                using (var con = new MySqlConnection(DataBase.ConnectionString))
                {
                    filmList = con.Query<Movie>(sql).OrderBy(x => x.FilmTitel).ToList();
                }
            }
            // Post-processing runs after the connection is closed and changes the listed objects
            // in place.
            filmList.ForEach(x =>
            {
                if (!string.IsNullOrWhiteSpace(x.FilmPoster))
                {
                    // Keeps only the preview attribute value. When the pattern is not found,
                    // Groups[1] is empty, so the poster becomes an empty string rather than the
                    // raw markup.
                    Regex PosterString = new Regex("preview=\"([^\"]*)\">");
                    Match PosterStringMatch = PosterString.Match(x.FilmPoster);
                    x.FilmPoster = PosterStringMatch.Groups[1].ToString();
                }

                if (!string.IsNullOrWhiteSpace(x.FilmFanart))
                {
                    // Unlike the poster pattern, this one does not require a closing angle bracket
                    // after the attribute, so it matches the first preview attribute anywhere in
                    // the fanart text.
                    Regex BackDropString = new Regex("preview=\"([^\"]*)\"");
                    Match BackDropStringMatch = BackDropString.Match(x.FilmFanart);
                    x.FilmFanart = BackDropStringMatch.Groups[1].ToString();
                }

                if (!string.IsNullOrWhiteSpace(x.FilmPath))
                {
                    x.FilmPath = x.FilmPath.Replace("smb:", string.Empty).Replace("//", "\\\\").Replace("/", "\\");
                }

                if (!string.IsNullOrWhiteSpace(x.FilmTrailer))
                {
                    // Swaps the plugin prefix for Globe.YouTubeUrl and keeps the video id that
                    // follows it.
                    x.FilmTrailer = x.FilmTrailer.Replace(
                        "plugin://plugin.video.youtube/?action=play_video&videoid=", Globe.YouTubeUrl);
                }

                if (!string.IsNullOrWhiteSpace(x.Film3DMode))
                {
                    // Maps stored stereo modes to readable labels; a value matching none of these
                    // four passes through unchanged.
                    x.Film3DMode = x.Film3DMode.Replace("top_bottom", "Top and Bottom");
                    x.Film3DMode = x.Film3DMode.Replace("left_right", "Left and Rigth");
                    x.Film3DMode = x.Film3DMode.Replace("bottom_top", "Bottom and Top");
                    x.Film3DMode = x.Film3DMode.Replace("right_left", "Right and Left");
                }
                else
                {
                    // Without a stored stereo mode, the file name is searched case-sensitively for
                    // markers. The three checks run in order and each can overwrite the last, so
                    // side-by-side beats plain 3D and top-and-bottom beats both. Movie.3D.HSBS.mkv
                    // first gets 3D, then Side by Side from .HSBS., and keeps it because no tab
                    // marker occurs.
                    var d3 = new List<string> { ".3D.", "-3d-", "_3d_", " 3d ", ".3D-", "3D.", ".3D" };
                    var d3sbs = new List<string> { ".sbs.", ".SBS.", ".HSBS.", "-hsbs-", "_sbs_", "SBS", "sbs", "-SBS", "HSBS_" };
                    var d3tb = new List<string> { ".tab.", ".TAB.", ".HTAB.", "-htab-", "_tab_", "TAB", "tab", "-TAB", "HTAB_" };

                    if (d3.Any(x.FilmFileName.Contains))
                    {
                        x.Film3DMode = "3D";
                    }

                    if (d3sbs.Any(x.FilmFileName.Contains))
                    {
                        x.Film3DMode = "Side by Side";
                    }

                    if (d3tb.Any(x.FilmFileName.Contains))
                    {
                        x.Film3DMode = "Top and Bottom";
                    }
                }

                // The quality label comes from the video width alone, via FlagingTools.
                x.FilmQualli = FlagingTools.GetFileVideoFlagString(x.FilmWidth);

                // The audio label is the codec flag, if a codec is stored, followed by a space and
                // the channel-count flag, so the channel part is always appended.
                if(!string.IsNullOrWhiteSpace(x.FilmAudioCodec))
                {
                    x.FilmAudioQualli = FlagingTools.GetFileAudioFlagString(x.FilmAudioCodec);
                }

                x.FilmAudioQualli = x.FilmAudioQualli + " " + FlagingTools.GetFileAudioFlagString(x.FilmAudioChannel.ToString());
            });
            return filmList;
        }

        #endregion Filme

        #region TV-Shows
        /// <summary>
        /// Returns every show sorted by title, with banner, poster and fanart reduced to single
        /// values and the path converted to UNC form.
        /// </summary>
        public static List<Shows> GetSerien()
        {
            string viewName = string.Empty;
            if (DataBase.VersionNumber > 90)
                viewName = "tvshow_view";
            else
                viewName = "tvshowview";

            var sql = String.Format(@"Select
                            idShow as IDShow, c00 as Title, c01 AS Plot, c04 as Rating, c05 as FirstAired, c06 as Thumbnail, c08 as Genre,
                            c11 as FanArt, c13 as ContentRating, c14 as Network, dateAdded AS Added, strPath as Path, totalCount as SumEpisodes, totalSeasons as SumSeasons                                                
                        from
                            {0}", viewName);

            List<Shows> listSerie = new List<Shows>();
            if (DataBase.Type == DatabaseType.RemoteSQLite || DataBase.Type == DatabaseType.SQLite)
            {
                using (var con = new SQLiteConnection(DataBase.ConnectionString))
                {
                    listSerie = con.Query<Shows>(sql).OrderBy(x => x.Title).ToList();
                }
            }
            else if (DataBase.Type == DatabaseType.MySQL)
            {
                using (var con = new MySqlConnection(DataBase.ConnectionString))
                {
                    listSerie = con.Query<Shows>(sql).OrderBy(x => x.Title).ToList();
                }
            }

            if (listSerie != null)
            {
                
                listSerie.ForEach(x =>
                {
                    if (!string.IsNullOrWhiteSpace(x.Thumbnail))
                    {
                        // Banner must be read before Thumbnail is overwritten on the next lines,
                        // since both come from the same stored c06 text.
                        Regex BannerString = new Regex("aspect=\"banner\">(.*?)<");
                        Match BannerStringMatch = BannerString.Match(x.Thumbnail);
                        x.Banner = BannerStringMatch.Groups[1].ToString();

                        // The dot matches any one character before 0 or 1, so a season attribute
                        // such as -1 qualifies. The first such entry supplies the poster, and no
                        // match leaves Thumbnail empty.
                        Regex PosterString = new Regex("season=\".[0-1]\">(.*?)<");
                        Match PosterStringMatch = PosterString.Match(x.Thumbnail);
                        x.Thumbnail = PosterStringMatch.Groups[1].ToString();
                    }

                    if (!string.IsNullOrWhiteSpace(x.FanArt))
                    {
                        // Only a 1280x720 entry with empty colors is matched. Its cached file name
                        // is appended to the banner site address, and without a match the result
                        // is that bare address.
                        Regex BackDropString = new Regex("<thumb dim=\"1280x720\" colors=\"\" preview=\"_cache/(.*?)\"");
                        Match BackDropStringMatch = BackDropString.Match(x.FanArt);
                        x.FanArt = string.Format("http://thetvdb.com/banners/{0}", BackDropStringMatch.Groups[1]);
                    }

                    if (!string.IsNullOrWhiteSpace(x.Path))
                    {
                        x.Path = x.Path.Replace("smb:", string.Empty);
                        x.Path = x.Path.Replace("//", "\\\\");
                        x.Path = x.Path.Replace("/", "\\");
                    }
                });

                return listSerie;
            }
            else
            {
                MessageBox.Show("Es konnten keine Serien in deiner Datenbank gefunden werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return new List<Shows>();
        }

        /// <summary>
        /// Returns one row per show and season, with sum counting the episode files in that season.
        /// For each row, a second query on the same open connection fetches the show's c06 text, so
        /// there is one extra round trip per season.
        /// </summary>
        public static List<Season> GetSeasons()
        {
            string viewName = string.Empty;
            string showViewName = string.Empty;
            if (DataBase.VersionNumber > 90)
            {
                viewName = "episode_view";
                showViewName = "tvshow_view";
            }
            else
            {
                viewName = "episodeview";
                showViewName = "tvshowview";
            }
            var sql = String.Format(@"
            SELECT
                idshow, c12 AS SeasonNumber, COUNT(idfile) AS sum, strPath as Path 
            FROM
                {0} 
            GROUP BY
                idshow, c12", viewName);

            var sql_Sub = string.Format(@"
            Select
                c06 as Thumbnail
            from
                {0}
            where 
                idshow = @idshow", showViewName);

            var seasonList = new List<Season>();

            if (DataBase.Type == DatabaseType.RemoteSQLite || DataBase.Type == DatabaseType.SQLite)
            {
                using (var con = new SQLiteConnection(DataBase.ConnectionString))
                {
                    seasonList = con.Query<Season>(sql).ToList();

                    seasonList.ForEach(x =>
                    {
                        if (!string.IsNullOrWhiteSpace(x.IDShow.ToString()))
                        {
                            x.Thumbnail = con.Query<Season>(sql_Sub, new { idshow = x.IDShow }).FirstOrDefault().Thumbnail;
                        }
                        else
                        {
                            x.Thumbnail = string.Empty;
                        }
                        if (!string.IsNullOrWhiteSpace(x.Thumbnail))
                        {
                            // This must run before the padding below: season 3 builds the pattern
                            // season="3">, which a value of 03 would not produce.
                            Regex PosterString = new Regex(string.Format("season=\"{0}\">(.*?)<", x.SeasonNumber));
                            Match PosterStringMatch = PosterString.Match(x.Thumbnail);
                            x.Thumbnail = PosterStringMatch.Groups[1].ToString();
                        }

                        if (!string.IsNullOrWhiteSpace(x.SeasonNumber))
                        {
                            // Pads to two digits, so 3 becomes 03 while 12 stays 12. int.Parse
                            // throws if the stored value is not a whole number.
                            x.SeasonNumber = string.Format("{0:00}", int.Parse(x.SeasonNumber));
                        }

                        if (!string.IsNullOrWhiteSpace(x.Path))
                        {
                            x.Path = x.Path.Replace("smb:", string.Empty);
                            x.Path = x.Path.Replace("//", "\\\\");
                            x.Path = x.Path.Replace("/", "\\");
                        }
                    });
                }
            }
            else if (DataBase.Type == DatabaseType.MySQL)
            {
                using (var con = new MySqlConnection(DataBase.ConnectionString))
                {
                    // The MySQL branch repeats the SQLite steps unchanged; only the connection
                    // type differs.
                    seasonList = con.Query<Season>(sql).ToList();
                    
                    seasonList.ForEach(x =>
                    {
                        if (!string.IsNullOrWhiteSpace(x.IDShow.ToString()))
                        {
                            x.Thumbnail = con.Query<Season>(sql_Sub, new { idshow = x.IDShow }).FirstOrDefault().Thumbnail;
                        }
                        else
                        {
                            x.Thumbnail = string.Empty;
                        }
                        if (!string.IsNullOrWhiteSpace(x.Thumbnail))
                        {
                            Regex PosterString = new Regex(string.Format("season=\"{0}\">(.*?)<", x.SeasonNumber));
                            Match PosterStringMatch = PosterString.Match(x.Thumbnail);
                            x.Thumbnail = PosterStringMatch.Groups[1].ToString();
                        }

                        if (!string.IsNullOrWhiteSpace(x.SeasonNumber))
                        {
                            x.SeasonNumber = string.Format("{0:00}", int.Parse(x.SeasonNumber));
                        }

                        if (!string.IsNullOrWhiteSpace(x.Path))
                        {
                            x.Path = x.Path.Replace("smb:", string.Empty);
                            x.Path = x.Path.Replace("//", "\\\\");
                            x.Path = x.Path.Replace("/", "\\");
                        }
                    });

                }
            }
            return seasonList;
        }
        #endregion

        /// <summary>
        /// Returns all episodes of all shows in one list, ordered by episode number only. Seasons
        /// and shows are not part of the sort, and LINQ's stable OrderBy keeps the query's order
        /// among equal numbers.
        /// </summary>
        public static List<Episodes> GetEpisodes()
        {
            string viewName = string.Empty;
            if (DataBase.VersionNumber > 90)
                viewName = "episode_view";
            else
            {
                viewName = "episodeview";
            }
            var sql = string.Format(@"
            SELECT
                idShow, c00 AS Title, c01 AS Plot, c05 AS FirstAired, c06 AS Thumbnail, c12 AS SeasonNumber, c13 AS EpisodeNumber, strpath AS Path,
                strFileName AS Filename, playcount AS PlayCounter
            FROM
                {0}", viewName);

            List<Episodes> episodeList = new List<Episodes>();
            if (DataBase.Type == DatabaseType.RemoteSQLite || DataBase.Type == DatabaseType.SQLite)
            {
                using (var con = new SQLiteConnection(DataBase.ConnectionString))
                {
                    // Episode numbers that do not parse as integers get key 0, so they sort ahead
                    // of episode 1.
                    episodeList = con.Query<Episodes>(sql).OrderBy(x => int.TryParse(x.EpisodeNumber, out int number) ? number : 0).ToList();
                }
            }
            else if (DataBase.Type == DatabaseType.MySQL)
            {
                using (var con = new MySqlConnection(DataBase.ConnectionString))
                {
                    episodeList = con.Query<Episodes>(sql).OrderBy(x => int.TryParse(x.EpisodeNumber, out int number) ? number : 0).ToList();
                }
            }

            episodeList.ForEach(x =>
            {
                if(!string.IsNullOrWhiteSpace(x.SeasonNumber))
                {
                    // Padding happens after sorting, so it only changes the displayed text: 7
                    // becomes 07.
                    x.SeasonNumber = string.Format("{0:00}", int.Parse(x.SeasonNumber));
                }

                if (!string.IsNullOrWhiteSpace(x.EpisodeNumber))
                {
                    // The sort above runs on the stored number, so 2 comes before 10.
                    x.EpisodeNumber = string.Format("{0:00}", int.Parse(x.EpisodeNumber));
                }

                if (!string.IsNullOrWhiteSpace(x.Thumbnail))
                {
                    // Keeps the text of the first thumb element; no match leaves Thumbnail empty.
                    Regex PosterString = new Regex("<thumb>(.*?)<");
                    Match PosterStringMatch = PosterString.Match(x.Thumbnail);
                    x.Thumbnail = PosterStringMatch.Groups[1].ToString();
                }

                if (!string.IsNullOrWhiteSpace(x.Path))
                {
                    x.Path = x.Path.Replace("smb:", string.Empty);
                    x.Path = x.Path.Replace("//", "\\\\");
                    x.Path = x.Path.Replace("/", "\\");
                }
            });

            return episodeList;
        }

        /// <summary>
        /// Writes the values held in MovieEditor's static members back to the movie row and the
        /// files row that share FileID. Both statements run in list order, each on its own new
        /// connection. The movie update is therefore committed before the files update starts, and
        /// a failure in the second leaves the first in place.
        /// </summary>
        public static void UpdateMovieInDatabase()
        {
            var sql_movie = @"UPDATE 
                                movie
                            SET
                                c00 = @FilmTitel,
                                c01 = @FilmPlot,
                                c12 = @FilmFreigabe,
                                c14 = @FilmGenre,
                                c19 = @FilmTrailer,
                                c07 = @FilmJahr,
                                c18 = @FilmStudio,
                                c21 = @FilmLand 
                            WHERE idFile = @FileID";
            var sql_files = @"UPDATE 
                                files
                            SET
                                playCount = @FilmPlayCount,
                                dateAdded = @FilmAdded,
                                strFileName = @FilmFileName
                            WHERE idFile = @FileID";
            var lstsql = new List<string> { sql_movie, sql_files };

            var parameter = new DynamicParameters();
            parameter.Add("FilmTitel", MovieEditor.FilmTitel);
            parameter.Add("FilmPlot", MovieEditor.FilmPlot);
            parameter.Add("FilmFreigabe", MovieEditor.FilmFreigabe);
            parameter.Add("FilmGenre", MovieEditor.FilmGenre);
            parameter.Add("FilmTrailer", MovieEditor.FilmTrailer);
            parameter.Add("FilmPlayCount", MovieEditor.FilmPlayCount);
            parameter.Add("FilmAdded", MovieEditor.FilmAdded);
            parameter.Add("FilmPath", MovieEditor.FilmPath);
            parameter.Add("FilmFileName", MovieEditor.FilmFileName);
            parameter.Add("FilmJahr", MovieEditor.FilmJahr);
            parameter.Add("FilmStudio", MovieEditor.FilmStudio);
            parameter.Add("FilmLand", MovieEditor.FilmLand);
            // FileID selects the row in both tables, so MovieEditor.FileID must already hold the
            // edited movie's id before this call.
            parameter.Add("FileID", MovieEditor.FileID);

            foreach (var sql in lstsql)
            {
                if (DataBase.Type == DatabaseType.RemoteSQLite || DataBase.Type == DatabaseType.SQLite)
                {
                    using (var con = new SQLiteConnection(DataBase.ConnectionString))
                    {
                        con.Execute(sql, parameter);
                    }
                }
                else if (DataBase.Type == DatabaseType.MySQL)
                {
                    using (var con = new MySqlConnection(DataBase.ConnectionString))
                    {
                        con.Execute(sql, parameter);
                    }
                }
            }
        }
    }
}
