// Stand-in for the TMDbLib result types that the viewer reads (namespaces
// TMDbLib.Objects.General and TMDbLib.Objects.Search); only the members it reads.
using System;
using System.Collections.Generic;

namespace TMDbLib.Objects.General
{
    public class ResultContainer<T>
    {
        public List<T> Results { get; set; }
    }

    public class Video
    {
        public string Type { get; set; }

        public string Key { get; set; }
    }

    public class Genre
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}

namespace TMDbLib.Objects.Search
{
    public class SearchMovie
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public List<int> GenreIds { get; set; }

        public DateTime? ReleaseDate { get; set; }
    }
}
