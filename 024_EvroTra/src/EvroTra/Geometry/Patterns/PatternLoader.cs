/*
 * Reads a hatch pattern text file and turns it into a list of Pattern objects. The whole file is
 * decoded as UTF-8 and split into non-empty lines; a line starting with '*' opens a new pattern,
 * and later lines are parsed as PatternLine rows and added to it. Each open pattern goes through
 * checkPattern when the next header arrives and once more at the end, so only patterns reporting
 * IsValid are preprocessed and kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Rhino.Geometry;

namespace EvroTra.Geometry.Patterns
{
    public static class PatternLoader
    {
        public static List<Pattern> LoadFromPatFile(string path)
        {
            // A null or missing path throws ArgumentException, and an empty file throws
            // InvalidOperationException.
            if (null == path || !File.Exists(path)) throw new ArgumentException();
            var fileText = string.Empty;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, (int)fs.Length);
                fileText = Encoding.UTF8.GetString(bytes);
            }
            if (fileText == string.Empty) throw new System.InvalidOperationException();
            var token = "\n";
            // Empty lines are dropped; a carriage return before the line feed is removed with it.
            var lines = fileText.Split(new string[] { "\r" + token, token }, StringSplitOptions.RemoveEmptyEntries);
            return MakePatternCollectionFromText(lines);
        }
        private static Pattern makePattern(string patFileLine)
        {
            // Header rows have the form *name,description; the fields after the star go to the
            // Pattern constructor, and a rejected header gives null, so the rows after it are
            // ignored.
            patFileLine = patFileLine.Substring(1); //Remove first character '*'
            string[] args = patFileLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            try { return new Pattern(args); }
            catch (ArgumentException) { return null; }
        }
        private static List<Pattern> MakePatternCollectionFromText(string[] patFileLines)
        {
            var result = new List<Pattern>();
            Pattern newPattern = null;
            foreach (string line in patFileLines)
            {
                if (line.StartsWith(";#"))
                    continue;
                // A line still holding a carriage return (one not followed by a line feed) is
                // skipped.
                if (line.Contains("\r"))
                    continue;
                if (line.StartsWith("*"))
                {
                    checkPattern(ref result, ref newPattern);
                    newPattern = makePattern(line);
                }
                else
                {
                    var lineArr = line.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        var l = new PatternLine(lineArr);
                        if (null != newPattern) newPattern.Add(l);
                    }
                    catch (ArgumentException)
                    {
                        // A row rejected with ArgumentException drops the whole current pattern;
                        // its remaining rows are ignored until the next header.
                        newPattern = null;
                        continue;
                    }
                }
            }
            checkPattern(ref result, ref newPattern);
            return result;
        }

        private static void checkPattern(ref List<Pattern> patterns, ref Pattern pattern)
        {
            if (null != pattern && pattern.IsValid)
            {
                pattern.PreProcces();
                patterns.Add(pattern);
            }
        }

    }
}
