// Stand-in for TMDbLib.Client.TMDbClient, the client of the TMDb web service. It calls no
// service: every answer is computed from catalogue.xml, which ships beside TMDbLib.dll.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using TMDbLib.Objects.General;
using TMDbLib.Objects.Search;

namespace TMDbLib.Client
{
    public class TMDbClient
    {
        private readonly XElement catalogue;

        // The key, SSL flag and host are accepted and not used.
        public TMDbClient(string apiKey, bool useSsl, string baseUrl)
        {
            catalogue = XElement.Load(Path.Combine(Path.GetDirectoryName(new Uri(typeof(TMDbClient).Assembly.CodeBase).LocalPath), "catalogue.xml"));
        }

        // Picks the videos' language. The country is kept and not used.
        public string DefaultLanguage { get; set; }

        public string DefaultCountry { get; set; }

        // Films whose title contains the query (ignoring case) and, when year > 0, that were
        // released in that year. Page and includeAdult are accepted and not used.
        public Task<ResultContainer<SearchMovie>> SearchMovieAsync(string query, int page, bool includeAdult, int year)
        {
            var results = catalogue.Elements("movie")
                .Where(m => ((string)m.Attribute("title")).IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(m => new SearchMovie
                {
                    Id = (int)m.Attribute("id"),
                    Title = (string)m.Attribute("title"),
                    ReleaseDate = (DateTime?)m.Attribute("releaseDate"),
                    GenreIds = ((string)m.Attribute("genreIds")).Split(' ').Select(int.Parse).ToList()
                })
                .Where(m => year <= 0 || m.ReleaseDate?.Year == year)
                .ToList();
            return Task.FromResult(new ResultContainer<SearchMovie> { Results = results });
        }

        // The film's videos in DefaultLanguage.
        public Task<ResultContainer<Video>> GetMovieVideosAsync(int movieId)
        {
            var results = catalogue.Elements("movie")
                .Where(m => (int)m.Attribute("id") == movieId)
                .Elements("video")
                .Where(v => (string)v.Attribute("language") == DefaultLanguage)
                .Select(v => new Video { Type = (string)v.Attribute("type"), Key = (string)v.Attribute("key") })
                .ToList();
            return Task.FromResult(new ResultContainer<Video> { Results = results });
        }

        // All genres with their names in the given language.
        public Task<List<Genre>> GetMovieGenresAsync(string language)
        {
            var genres = catalogue.Elements("genres")
                .Where(g => (string)g.Attribute("language") == language)
                .Elements("genre")
                .Select(g => new Genre { Id = (int)g.Attribute("id"), Name = (string)g.Attribute("name") })
                .ToList();
            return Task.FromResult(genres);
        }
    }
}
