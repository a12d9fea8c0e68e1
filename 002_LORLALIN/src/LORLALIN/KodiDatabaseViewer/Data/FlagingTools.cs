/*
 * Maps codec and stream strings to resource images and display labels for audio and video flags.
 * The two audio methods take the same keys and apply the same "pcm" prefix fallback, so each key's
 * icon and label come from two parallel switches. Audio keys that match nothing fall back to the
 * _0 image and the label "0.0". Video strings are first matched against a list of names; if none
 * matches and the string parses as an integer, it is sorted by the same five ascending bounds that
 * GetFileVideoFlagString applies to an int. Every method is static and keeps no state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace LORLALIN.KodiDatabaseViewer.Data
{
    public class FlagingTools
    {
        /// <summary>
        /// Returns the _0 resource unless value exactly matches a key below. Matching is
        /// case-sensitive, so "AAC" gets _0. A null value reaches the default branch, where reading
        /// value.Length throws, so callers must pass a non-null string.
        /// </summary>
        public static System.Drawing.Image GetFileAudioFlagImage(string value)
        {
            // Fallback image, kept for any key the switch does not replace.
            Image audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._0;
            // String switch cases compare the whole text, so only an exact key selects a resource.
            switch (value)
            {
                // The numeric keys "1" to "8" and "10" each have their own image. "9" and "0" are
                // not listed and keep _0.
                case "1":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._1;
                    break;
                case "2":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._2;
                    break;
                case "3":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._3;
                    break;
                case "4":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._4;
                    break;
                case "5":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._5;
                    break;
                case "6":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._6;
                    break;
                case "7":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._7;
                    break;
                case "8":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._8;
                    break;
                case "10":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources._10;
                    break;
                case "aac":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.aac;
                    break;
                case "ac3":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.ac3;
                    break;
                case "aif":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.aif;
                    break;
                case "aifc":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.aifc;
                    break;
                case "aiff":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.aiff;
                    break;
                case "alac":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.alac;
                    break;
                case "ape":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.ape;
                    break;
                case "avc":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.avc;
                    break;
                case "cdda":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.cdda;
                    break;
                // dca and dts are separate keys with separate resources, though
                // GetFileAudioFlagString gives both the label "dts".
                case "dca":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.dca;
                    break;
                case "dts":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.dts;
                    break;
                case "dtshd_hra":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.dtshd_hra;
                    break;
                case "dtshd_ma":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.dtshd_ma;
                    break;
                case "eac3":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.eac3;
                    break;
                case "flac":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.flac;
                    break;
                case "mp1":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.mp1;
                    break;
                case "mp2":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.mp2;
                    break;
                case "mp3":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.mp3;
                    break;
                case "ogg":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.ogg;
                    break;
                case "pcm_bluray":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.pcm_bluray;
                    break;
                case "truehd":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.truehd;
                    break;
                case "vorbis":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.vorbis;
                    break;
                case "wav":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.wav;
                    break;
                case "wavpack":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.wavpack;
                    break;
                case "wma":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.wma;
                    break;
                case "wmapro":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.wmapro;
                    break;
                case "wmav2":
                    audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.wmav2;
                    break;
                // Reached for every unlisted key, including null.
                default:
                    // A string longer than three characters that starts with "pcm" gets the
                    // pcm_bluray image: "pcm_s16le" gives "pcm" from Remove(3) and matches.
                    // Strings of three or fewer characters skip Remove(3) entirely, so plain "pcm"
                    // keeps _0.
                    if (value.Length > 3)
                        if (value.Remove(3) == "pcm")
                            audio = LORLALIN.KodiDatabaseViewer.Properties.Resources.pcm_bluray;
                    break;
            }
            return audio;
        }

        /// <summary>
        /// Returns the display label for the same keys as GetFileAudioFlagImage, with "0.0" for
        /// anything unlisted. The null behaviour and the pcm-prefix rule are the same as there.
        /// </summary>
        public static string GetFileAudioFlagString(string value)
        {
            string audio = "0.0";
            switch (value)
            {
                // Numeric keys map to fixed labels rather than echoing the number: "3" gives "2.1"
                // and "10" gives "9.1".
                case "1":
                    audio = "1.0";
                    break;
                case "2":
                    audio = "2.0";
                    break;
                case "3":
                    audio = "2.1";
                    break;
                case "4":
                    audio = "4.0";
                    break;
                case "5":
                    audio = "4.1";
                    break;
                case "6":
                    audio = "5.1";
                    break;
                case "7":
                    audio = "6.1";
                    break;
                case "8":
                    audio = "7.1";
                    break;
                case "10":
                    audio = "9.1";
                    break;
                case "aac":
                    audio = "AAC";
                    break;
                case "ac3":
                    audio = "AC3";
                    break;
                // Several keys share a label but keep distinct images: aif and aiff both give
                // "aiff", ogg and vorbis both give "Ogg", and wma and wmav2 both give "wma".
                case "aif":
                    audio = "aiff";
                    break;
                case "aifc":
                    audio = "aifc";
                    break;
                case "aiff":
                    audio = "aiff";
                    break;
                case "alac":
                    audio = "Apple";
                    break;
                case "ape":
                    audio = "APE";
                    break;
                case "avc":
                    audio = "AVC";
                    break;
                case "cdda":
                    audio = "Compact disc";
                    break;
                case "dca":
                    audio = "dts";
                    break;
                case "dts":
                    audio = "dts";
                    break;
                case "dtshd_hra":
                    audio = "dts-HD High Resolution";
                    break;
                case "dtshd_ma":
                    audio = "dts-HD Master Audio";
                    break;
                case "eac3":
                    audio = "Dolby Digital";
                    break;
                case "flac":
                    audio = "flac";
                    break;
                case "mp1":
                    audio = "MPEG 1";
                    break;
                case "mp2":
                    audio = "MPEG 2";
                    break;
                case "mp3":
                    audio = "mp3";
                    break;
                case "ogg":
                    audio = "Ogg";
                    break;
                case "pcm_bluray":
                    audio = "PCM";
                    break;
                case "truehd":
                    audio = "Dolby TrueHD";
                    break;
                case "vorbis":
                    audio = "Ogg";
                    break;
                case "wav":
                    audio = "WAV";
                    break;
                case "wavpack":
                    audio = "WavPack";
                    break;
                case "wma":
                    audio = "wma";
                    break;
                case "wmapro":
                    audio = "wma PRO";
                    break;
                case "wmav2":
                    audio = "wma";
                    break;
                default:
                    // Same prefix rule as the image method: "pcm_s24le" gives "PCM", while plain
                    // "pcm" keeps "0.0".
                    if (value.Length > 3)
                        if (value.Remove(3) == "pcm")
                            audio = "PCM";
                    break;
            }
            return audio;
        }

        /// <summary>
        /// Returns the vhs resource unless value is a listed name or an integer string no larger
        /// than 1920. Names are compared before any number parsing, exactly and case-sensitively,
        /// so "H264" does not match "h264" and, not being numeric, keeps vhs.
        /// </summary>
        public static System.Drawing.Image GetFileVideoFlagImage(string value)
        {
            // Fallback for unknown names, non-integer text and integers above 1920.
            Image video = LORLALIN.KodiDatabaseViewer.Properties.Resources.vhs; 
            switch (value)
            {
                // None of the listed names is numeric, so the named cases and the numeric branch
                // in default never overlap.
                case "avc1":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.avc1;
                    break;
                case "bluray":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.bluray;
                    break;
                case "divx":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.divx;
                    break;
                case "dvd":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.dvd;
                    break;
                case "flv":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.flv;
                    break;
                case "h264":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.h264;
                    break;
                case "hddvd":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.hddvd;
                    break;
                case "hdmv":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.hdmv;
                    break;
                case "mpeg1video":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.mpeg1video;
                    break;
                case "mpeg2video":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.mpeg2video;
                    break;
                case "tv":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.tv;
                    break;
                // The key "vc-1" uses the resource vc_1 because a hyphen cannot appear in a C#
                // property name.
                case "vc-1":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.vc_1;
                    break;
                case "vp8":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.vp8;
                    break;
                case "wvc1":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.wvc1;
                    break;
                case "xvid":
                    video = LORLALIN.KodiDatabaseViewer.Properties.Resources.xvid;
                    break;
                // Text that is neither a listed key nor a number keeps vhs. A null value converts to
                // 0, which lands in the first bucket.
                default:
                    // A digit string too large for int, such as "99999999999", fails TryParse and
                    // keeps vhs. A negative one, such as "-5", parses and gets _480.
                    if (value != null && !int.TryParse(value, out _))
                    {
                        break;
                    }
                    // The thresholds are checked in order and the first match wins. Examples: 700
                    // → _480, 750 → _576, 900 → _540, 1000 → _720, 1920 → _1080. Above 1920, vhs is
                    // kept.
                    if (Convert.ToInt32(value) <= 720)
                    {
                        // Each test calls Convert.ToInt32 on value again. The result is the number
                        // TryParse accepted, or 0 for null.
                        video = LORLALIN.KodiDatabaseViewer.Properties.Resources._480;
                    }
                    else if (Convert.ToInt32(value) <= 768)
                    {
                        video = LORLALIN.KodiDatabaseViewer.Properties.Resources._576;
                    }
                    else if (Convert.ToInt32(value) <= 960)
                    {
                        video = LORLALIN.KodiDatabaseViewer.Properties.Resources._540;
                    }
                    else if (Convert.ToInt32(value) <= 1280)
                    {
                        video = LORLALIN.KodiDatabaseViewer.Properties.Resources._720;
                    }
                    else if (Convert.ToInt32(value) <= 1920)
                    {
                        video = LORLALIN.KodiDatabaseViewer.Properties.Resources._1080;
                    }
                    break;
            }
            return video;
        }

        /// <summary>
        /// Applies the same five bounds as the numeric branch of GetFileVideoFlagImage, so an
        /// integer gets a matching label and icon: 1000 gives "720p" and _720. Zero and negative
        /// values count as at most 720 and give "480p", and anything above 1920 gives "n/a".
        /// </summary>
        public static string GetFileVideoFlagString(int value)
        {
            string video = "n/a";
            if (value <= 720)
            {
                video = "480p";
            }
            else if (value <= 768)
            {
                // Each test only sees values above the previous bound: 721 to 768 gives "576p",
                // 769 to 960 gives "540p", and 961 to 1280 gives "720p".
                video = "576p";
            }
            else if (value <= 960)
            {
                video = "540p";
            }
            else if (value <= 1280)
            {
                video = "720p";
            }
            else if (value <= 1920)
            {
                video = "1080p";
            }
            return video;
        }
    }
}
