using System;
using System.Collections.Generic;
using System.IO;
using CopyComponent;

namespace CopyExample
{
    /// <summary>
    /// Beispiel: kopiert eine Datei, eine Liste und einen Ordner mit BinaryCopy und gibt die Events aus.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // The folders are fixed under the temp path, so a second run finds the files of the
            // first.
            string source = Path.Combine(Path.GetTempPath(), "CopyExample", "Quelle");
            string target = Path.Combine(Path.GetTempPath(), "CopyExample", "Ziel");
            // This also creates the source folder itself.
            Directory.CreateDirectory(Path.Combine(source, "Unterordner"));
            Directory.CreateDirectory(target);
            // The contents are zeros. Only the sizes, 100000 and 40000 bytes, shape the progress
            // output.
            File.WriteAllBytes(Path.Combine(source, "Film.mkv"), new byte[100000]);
            File.WriteAllBytes(Path.Combine(source, "Unterordner", "Folge.mkv"), new byte[40000]);

            BinaryCopy copy = new BinaryCopy();
            copy.BinaryCopyEvent += (s, e) => Console.WriteLine($"  {e.BytesReceived} Bytes, {e.Percent:0.##}%, {e.KbPSec:0.##} Kb/sec, Rest {e.Remaning}");
            copy.FileListCopyEvent += (s, e) => Console.WriteLine($"{e.Percent}% der Liste: {e.Filename}");

            Console.WriteLine("Datei:");
            copy.Copy(Path.Combine(source, "Film.mkv"), target, true);
            Console.WriteLine("Liste:");
            copy.Copy(new List<string> { Path.Combine(source, "Film.mkv"), Path.Combine(source, "Unterordner", "Folge.mkv") }, target, true);
            Console.WriteLine("Ordner:");
            // Film.mkv already lies in target from both earlier calls, so this run meets existing
            // files.
            copy.CopyFolder(source, target, true);
        }
    }
}
