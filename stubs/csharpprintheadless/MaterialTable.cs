// Stand-in for the material table of the native print SDK (GetMaterialName): the names of the ProJet 1200's
// materials by their ids (the wrapper's GPEnum.MaterialModelID numbers); other ids have no name.
using System;
using System.Collections.Generic;

namespace csharpprintheadless
{
    public static class MaterialTable
    {
        public const int FirstMaterial = 700;

        static readonly Dictionary<int, string> names = new Dictionary<int, string>
        {
            { 700, "VisiJet FTX Green" },
            { 701, "VisiJet FTX Gold" },
            { 702, "VisiJet FTX Silver" },
            { 703, "VisiJet FTX Cast" },
            { 704, "VisiJet FTX Clear" },
            { 705, "VisiJet FTX Gray" }
        };

        public static IntPtr CSharp_GetMaterialNameUpcast(IntPtr self) => self;
        public static void CSharp_delete_GetMaterialName(IntPtr self) => Heap.Release(self);
        public static void CSharp_GetMaterialName_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_GetMaterialName() => new Modifier("GetMaterialName", IntPtr.Zero, m =>
            m.Set("name", "string", names.TryGetValue(m.Get("matId", 0), out string name) ? name : string.Empty)).Handle;
    }
}
