using System;
using System.Runtime.InteropServices;
using Syrevex.Shared.Interop.Converters;
using Syrevex.Shared.Interop.Services.DataStore;
using Xunit;

#pragma warning disable CS0618 // the obsolete converters are tested too

namespace Tests.Syrevex
{
    public unsafe class ConvertNativeTests
    {
        [Fact]
        public void Ansi_text_round_trips_through_every_8bit_converter()
        {
            var ansi = new StringToAnsi("Ring.Size");
            Assert.Equal("Ring.Size", ConvertNative.ToString(ansi.value()));
            Assert.Equal("Ring.Size", new AnsiToString(ansi.value()).value());
            ansi.Dispose();
            ansi.Dispose(); // a second Dispose frees a null pointer

            sbyte* h = ConvertNative.ToHGlobalAnsi("Prong");
            Assert.Equal("Prong", ConvertNative.ToString(h));
            Marshal.FreeHGlobal(new IntPtr(h));

            GeoCString g = default(GeoCString);
            ConvertNative.ToGeoCString("first", &g);
            ConvertNative.ToGeoCString("Metal", &g); // assign replaces the text
            Assert.Equal("Metal", ConvertNative.ToString(&g));

            // A DataStore item keeps its reference name as a GeoCString made through StringToAnsi.
            using (var item = new IntItem("Render.Quality", (k, v) => { }))
                Assert.Equal("Render.Quality", item.RefName);
        }

        [Fact]
        public void Unicode_text_round_trips_through_every_16bit_converter()
        {
            const string text = "Größe 18 €";
            using (var uni = new StringToUnicode(text))
            {
                Assert.Equal(text, ConvertNative.ToString(uni.value()));
                Assert.Equal(text, ConvertNative.ToString((ushort*)uni.value()));
                Assert.Equal(text, new UnicodeToString(uni.value()).value());
                Assert.Equal(text, new UnicodeToString((ushort*)uni.value()).value());
            }

            // The length overloads read exactly len chars: embedded zeros are kept, the rest is cut.
            char* h = ConvertNative.ToHGlobalUnicode("a\0b-tail");
            Assert.Equal("a\0b", ConvertNative.ToString(h, 3));
            Assert.Equal("a\0b-", ConvertNative.ToString((ushort*)h, 4));
            Marshal.FreeHGlobal(new IntPtr(h));
        }

        [Fact]
        public void GeoString_holds_a_copy_of_the_text()
        {
            GeoString g = default(GeoString);
            ConvertNative.ToGeoString("Pavé €", &g); // the source block is freed inside, so g must own its copy
            Assert.Equal("Pavé €", ConvertNative.ToString(&g));
            var back = new GeoStringToString(&g);
            Assert.Equal("Pavé €", back.value());
            Assert.Equal("Pavé €", back.op_FunctionCall());

            var owned = new StringToGeoString("Bezel");
            owned.Dispose();
            owned.Dispose(); // the second Dispose skips the destroy and free
        }
    }
}
