using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvroTra.Geometry;

namespace EvroTra.Libraries
{
    /// <summary>The gem cuts of the gem-template folder.</summary>
    public class LibraryGemTemplates
    {
        readonly string _folder;

        public LibraryGemTemplates(string folder)
        {
            _folder = folder;
            Load();
        }

        public List<GemTemplate> GemTemplateList { get; private set; }

        void Load()
        {
            GemTemplateList = new List<GemTemplate>();
            if (!Directory.Exists(_folder)) Directory.CreateDirectory(_folder);
            foreach (var path in Directory.GetFiles(_folder, "*" + GemTemplate.FileExtension, SearchOption.AllDirectories))
            {
                try
                {
                    var template = GemTemplate.Load(path);
                    if (template != null) GemTemplateList.Add(template);
                }
                catch (Exception ex)
                {
                    Kernel.Log(typeof(LibraryGemTemplates).ToString(), "Load " + path, ex);
                }
            }
        }

        public bool FindByName(string name, out GemTemplate template)
        {
            template = GemTemplateList.FirstOrDefault(t => t.Name == name);
            return template != null;
        }

        public bool FindByID(Guid id, out GemTemplate template)
        {
            template = GemTemplateList.FirstOrDefault(t => t.ID == id);
            return template != null;
        }

        /// <summary>
        /// A gem of the named template (the default template when the name is not in the library) on the world XY
        /// plane, its girdle width scaled to <paramref name="size"/>; null when the library has no template.
        /// </summary>
        public Gem GetGem(string name, double size)
        {
            GemTemplate template;
            if (!FindByName(name, out template)) template = GetDefaultTemplate();
            if (template == null) return null;
            GemSize sizes;
            if (!template.GetDefaultSizes(out sizes)) return null;
            sizes = sizes.Duplicate();
            sizes.SetSize(size);
            return new Gem(Rhino.Geometry.Plane.WorldXY, template, sizes);
        }

        /// <summary>As GetGem(name, size), for a template in hand (the default template when it is null).</summary>
        public Gem GetGem(GemTemplate template, double size) => GetGem(template?.Name, size);

        /// <summary>As GetGem(name, size), with the girdle sized <paramref name="sizeX"/> by <paramref name="sizeY"/>.</summary>
        public Gem GetGem(string name, double sizeX, double sizeY)
        {
            GemTemplate template;
            if (!FindByName(name, out template)) template = GetDefaultTemplate();
            if (template == null) return null;
            GemSize sizes;
            if (!template.GetDefaultSizes(out sizes)) return null;
            sizes = sizes.Duplicate();
            sizes.SetSize(sizeX, sizeY);
            return new Gem(Rhino.Geometry.Plane.WorldXY, template, sizes);
        }

        /// <summary>The first template of the library, null when it is empty.</summary>
        public GemTemplate GetDefaultTemplate()
        {
            return GemTemplateList.FirstOrDefault();
        }

        /// <summary>Copies a template file into the library and reloads it.</summary>
        public bool Add(string path)
        {
            if (!File.Exists(path)) return false;
            File.Copy(path, Path.Combine(_folder, Path.GetFileName(path)), true);
            Load();
            return true;
        }

        /// <summary>Deletes the file of the template of that name and reloads the library.</summary>
        public bool Remove(string name)
        {
            foreach (var path in Directory.GetFiles(_folder, "*" + GemTemplate.FileExtension, SearchOption.AllDirectories))
            {
                GemTemplate template;
                try { template = GemTemplate.Load(path); }
                catch (Exception) { continue; }
                if (template == null || template.Name != name) continue;
                File.Delete(path);
                Load();
                return true;
            }
            return false;
        }
    }
}
