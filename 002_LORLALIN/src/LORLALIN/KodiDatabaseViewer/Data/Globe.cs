/*
 * Exposes one read-only constant string, the base address of YouTube's embed endpoint.
 */
using System;

namespace LORLALIN.KodiDatabaseViewer.Data
{
    public static class Globe
    {
        public static String YouTubeUrl
        {
            get
            {
                return "http://www.youtube.com/embed/";
            }
        }
    }
}
