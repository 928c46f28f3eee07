// Stand-in for the material cartridge of the virtual ProJet 1200 behind the native print SDK (GetCartridgeInfo,
// CartridgeInfo, CartridgeHeadInfo): one full cartridge of the printer's first material.
using System;

namespace csharpprintheadless
{
    public static class Cartridge
    {
        public static IntPtr CSharp_GetCartridgeInfoUpcast(IntPtr self) => self;
        public static void CSharp_delete_GetCartridgeInfo(IntPtr self) => Heap.Release(self);
        public static void CSharp_GetCartridgeInfo_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_GetCartridgeInfo__SWIG_1(IntPtr printer) => new Modifier("GetCartridgeInfo", printer, m =>
        {
            if (m.ConnectedPrinter() == null)
                return;
            var head = new NativeObject("geoapi.gpcore.CartridgeHeadInfo");
            head.Set("material", "int", MaterialTable.FirstMaterial);
            head.Set("percentRemaining", "int", 100);
            var info = new ObjectArray();
            info.Add(head.Handle);
            m.Set("info", info.TypeName, info.Handle);
            Heap.Release(head.Handle);
            Heap.Release(info.Handle);
        }).Handle;

        public static IntPtr CSharp_GetCartridgeInfo_getInfo(IntPtr self) => Heap.Get<Modifier>(self).Get("info", IntPtr.Zero);
        public static IntPtr CSharp_CartridgeInfoUpcast(IntPtr self) => self;
        public static int CSharp_CartridgeInfo_sizeOfCartridgeHeadInfo(IntPtr self) => Heap.Get<ObjectArray>(self).Items.Count;
        public static IntPtr CSharp_CartridgeInfo_getCartridgeHeadInfoAt__SWIG_0(IntPtr self, uint index) => Heap.Get<ObjectArray>(self).Items[(int)index];
        public static IntPtr CSharp_CartridgeHeadInfoUpcast(IntPtr self) => self;
        public static int CSharp_CartridgeHeadInfo_getMaterial__SWIG_0(IntPtr self) => Heap.Get<NativeObject>(self).Get("material", 0);
        public static ushort CSharp_CartridgeHeadInfo_getPercentRemaining__SWIG_0(IntPtr self) => (ushort)Heap.Get<NativeObject>(self).Get("percentRemaining", 0);
    }
}
