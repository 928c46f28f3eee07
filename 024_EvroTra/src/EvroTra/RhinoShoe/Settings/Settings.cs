/*
 * Keeps the list of size rows in memory and stores it in Shank.txt in the user folder, one row per
 * line as eight semicolon-separated fields. The Factors property loads the file on first access
 * and creates it with two default rows when it is missing. AddFactors appends straight to the file
 * without touching the cached list. RemoveFactor changes only the cached list until SaveFactors
 * rewrites the whole file from it. DefaultFactors recreates the file and reloads the cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvroTra.RhinoShoe.Settings
{
    public static class Settings
    {
        static List<Factors> factors;
        public static List<Factors> Factors => factors ?? (factors = GetFactors());

        public static bool AddFactors(IEnumerable<Factors> factors)
        {
            // Materialises the input once, so it is not enumerated twice.
            var fact = factors as IList<Factors> ?? factors.ToList();

            if (factors == null || !fact.Any())
                return false;

            string path = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "Shank.txt");

            List<string> lines = new List<string>();

            try
            {
                foreach (var factor in fact)
                {
                    // Field order is Name, X, Y, Z, MinSize, MaxSize, DefaultSize, millimetres,
                    // the same positions GetFactors reads; numbers are formatted with the current
                    // culture.
                    lines.Add(string.Format("{0};{1};{2};{3};{4};{5};{6};{7}", factor.Name, factor.FactorX, factor.FactorY, factor.FactorZ, factor.MinSize, factor.MaxSize, factor.DefaultSize, factor.DefaultSizeMilimeters));
                }

                if (!File.Exists(path))
                {
                    File.Create(path).Close();
                }

                File.AppendAllLines(path, lines);

                return true;
            }
            catch
            {
                // Any I/O failure is reported as false rather than thrown.
                return false;
            }
        }

        static List<Factors> GetFactors()
        {
            string path = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "Shank.txt");

            if (!File.Exists(path))
            {
                CreateFactorsFile(path);
            }
            List<Factors> factors = new List<Factors>();
            using (var fs = new FileStream(path, FileMode.Open))
            {
                var sr = new StreamReader(fs);
                using (sr)
                {
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        if (string.IsNullOrEmpty(line)) continue;

                        // Empty entries are dropped, so a row with an empty field, such as a blank
                        // name, has fewer than eight parts. It is skipped like any row that fails
                        // to parse.
                        string[] splitted = line.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

                        if (splitted.Length != 8) continue;

                        double factorX, factorY;
                        if (!double.TryParse(splitted[1], out factorX)) continue;
                        if (!double.TryParse(splitted[2], out factorY)) continue;

                        double factorZ, defaultMm;
                        if (!double.TryParse(splitted[3], out factorZ)) continue;
                        if (!double.TryParse(splitted[7], out defaultMm)) continue;

                        int minSize, maxSize;
                        if (!Int32.TryParse(splitted[4], out minSize)) continue;
                        if (!Int32.TryParse(splitted[5], out maxSize)) continue;

                        int defaultSize;
                        if (!Int32.TryParse(splitted[6], out defaultSize)) continue;

                        Factors newOne = new Factors { Name = splitted[0], FactorX = factorX, FactorY = factorY, FactorZ = factorZ, DefaultSize = defaultSize, DefaultSizeMilimeters = defaultMm, MaxSize = maxSize, MinSize = minSize };

                        factors.Add(newOne);
                    }
                }
            }

            return factors;
        }

        public static void SaveFactors()
        {
            // Nothing is written if the list was never loaded.
            if (factors == null) return;

            string path = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "Shank.txt");
            File.Delete(path);
            StreamWriter writer = new StreamWriter(path, false);
            using (writer)
            {
                foreach (Factors factor in Factors)
                {
                    // The embedded newline plus WriteLine leaves a blank line after each row;
                    // GetFactors skips empty lines when it reads them back.
                    string line = string.Format("{0};{1};{2};{3};{4};{5};{6};{7}\n", factor.Name, factor.FactorX, factor.FactorY, factor.FactorZ, factor.MinSize, factor.MaxSize, factor.DefaultSize, factor.DefaultSizeMilimeters);
                    writer.WriteLine(line);
                }
            }

        }

        static void CreateFactorsFile(string path)
        {
            FileStream st = File.Create(path);
            StreamWriter sw = new StreamWriter(st);
            // Decimals are formatted with the current culture, the same one GetFactors reads
            // them with.
            sw.WriteLine(string.Format("UK;{0};{1};{2};0;150;7;{3}", 2.667, 3.86, 4.237, 177.8));
            // The two default rows are UK sizes 0 to 150 with size 7 at 177.8 mm, and US sizes 1
            // to 10 with size 8 at 185.74 mm.
            sw.WriteLine(string.Format("US;{0};{1};{2};1;10;8;{3}", 2.686, 3.5, 3.862, 185.74));
            sw.Close();
            st.Close();
        }

        public static void DefaultFactors()
        {
            string path = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "Shank.txt");
            File.Delete(path);
            CreateFactorsFile(path);
            // Reloading replaces the cached list, so unsaved changes are dropped.
            factors = GetFactors();
        }

        public static void RemoveFactor(string selectedValue)
        {
            // The list must already be loaded through Factors, and the name must be present.
            // FindIndex returns -1 for an unknown name, and RemoveAt throws on -1. Only the first
            // row with that name is removed.
            var factorToRemoveIndex = factors.FindIndex(x => x.Name == selectedValue);
            factors.RemoveAt(factorToRemoveIndex);
        }
    }
}
