using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using EvroTra.Web.WebApi;

namespace RhinoGold.Comandos.Elements
{
    /// <summary>
    /// Helpers of the elements library window: the date each category was last looked at (kept as "guid;date" lines
    /// in UpdateDates.txt of the elements folder), whether a category has newer models, and the "new" badge overlay.
    /// </summary>
    public static class ElementsHelper
    {
        private const string UpdateDatesFile = "UpdateDates.txt";

        /// <summary>The dates read from the file; null when it can't be read.</summary>
        public static Dictionary<string, DateTime> LoadUpdateDates(string path)
        {
            if (Directory.Exists(path))
                path = Path.Combine(path, UpdateDatesFile);
            if (!System.IO.File.Exists(path))
                return null;
            var dates = new Dictionary<string, DateTime>();
            foreach (var line in System.IO.File.ReadAllLines(path))
            {
                var parts = line.Split(';');
                DateTime date;
                if (parts.Length == 2 && DateTime.TryParse(parts[1], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out date))
                    dates[parts[0]] = date;
            }
            return dates;
        }

        public static void SaveUpdateDates(string folder, Dictionary<string, DateTime> dates)
        {
            Directory.CreateDirectory(folder);
            System.IO.File.WriteAllLines(Path.Combine(folder, UpdateDatesFile), dates.Select(d => d.Key + ";" + d.Value.ToString("o", CultureInfo.InvariantCulture)));
        }

        /// <summary>True when the category or one of its sub-categories was never looked at.</summary>
        public static bool HasNewModels(ElementsCategory category, Dictionary<string, DateTime> dates)
        {
            return !dates.ContainsKey(category.Guid) || category.Children.Any(c => HasNewModels(c, dates));
        }

        /// <summary>The image with the badge drawn over it, scaled to the image's size.</summary>
        public static Bitmap OverlayImage(Bitmap image, Bitmap badge)
        {
            if (image == null)
                return null;
            var result = new Bitmap(image);
            using (var graphics = Graphics.FromImage(result))
                graphics.DrawImage(badge, new Rectangle(0, 0, result.Width, result.Height));
            return result;
        }
    }
}
