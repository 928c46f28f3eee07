using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using Belronix.Web.API.v2.Models.Cam;
using EvroTra.Libraries;
using EvroTra.Materials;
using IxsaRex;
using Newtonsoft.Json;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;
using Xunit;

namespace Tests.IxsaRexOrder
{
    public class IxsaRexTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "ixsarex-" + Guid.NewGuid().ToString("N"));

        public IxsaRexTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { try { Directory.Delete(_dir, true); } catch (IOException) { } }

        string File(string name, string text)
        {
            var path = Path.Combine(_dir, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        UIOrderParams Order()
        {
            return new UIOrderParams
            {
                CamJobModelFilePath = File("ring.3dm", "model"),
                BuyerFirstName = "Ana",
                Email = "ana@example.com",
                ProductTypeIsPendant = true,
                RingDiameter = 17.25,
                CamId = "42",
                Quantity = 2m,
                objectsMaterials = new List<KeyValuePair<string, CamJobMetalCastType>>
                {
                    new KeyValuePair<string, CamJobMetalCastType>("{C9948C95-14F0-4f97-928D-FB1330C11B49}", CamJobMetalCastType.Base),
                    new KeyValuePair<string, CamJobMetalCastType>("{00000000-0000-0000-0000-000000000000}", CamJobMetalCastType.Trim)
                },
                StoneSettingIWillSet = true,
                TrademarkStamp = Localize.sLaser_engrave_quality_mark_Belronix_trademark_and_my_Logo_,
                LogoFilePath = File("logo.png", "logo"),
                AdditionalEngraving = true,
                EngravingText = "Forever",
                EngravingFontFace = Localize.sOld_English,
                EngravingFontSize = Localize.sSmall,
                EngravingFillOption = Localize.sNo_color,
                ImagesOnly = true,
                BelronixPackaging = true,
                SupportFilesPaths = new List<string> { File("notes.txt", "notes") },
                ReportExcelFile = File("report.xlsx", "report"),
                ReferenceNumber = "REF-7",
                AdditionalInstructions = "Polish well"
            };
        }

        [Fact]
        public void SetOrderValues_turns_the_order_form_into_the_cam_job_the_api_reads()
        {
            var order = Order();
            var request = new JobRequestParams();

            Assert.True(request.SetOrderValues(order));

            // The client posts JsonConvert.SerializeObject(job); the server reads it back with the same models.
            var json = JsonConvert.SerializeObject(request.GetParameters());
            Assert.Contains("\"SettingType\":\"CUSTOMER\"", json);
            var job = JsonConvert.DeserializeObject<CamJob>(json);

            Assert.Equal(42, job.CamJobID);
            Assert.Equal(2, job.Quantity);
            Assert.Equal(17.25m, job.CamJobRingSize.RingSize);
            Assert.Equal(Localize.sPendant, job.ComponentType);
            Assert.Equal("ana@example.com", job.EmailAddress);
            Assert.Equal(FinishType.POLISHED, job.FinishType);
            Assert.Equal(SettingType.CUSTOMER, job.SettingType);
            Assert.Equal(TrademarkType.BELRONIXANDCUSTOMER, job.TrademarkType);
            var metal = Assert.Single(job.CamJobMetals);
            Assert.Equal(MetalQualityOption.Gold14KRose, metal.MetalQualityOption);
            Assert.Equal(CamJobMetalCastType.Base, metal.CamJobMetalCastType);
            Assert.Equal("Forever", job.InsideCamJobEngraving.Text);
            Assert.Equal(FontFace.OLDENGLISH, job.InsideCamJobEngraving.FontFace);
            Assert.Equal(FontSize.SMALL, job.InsideCamJobEngraving.FontSize);
            Assert.Equal(Belronix.Web.API.v2.Models.Cam.FillColor.NOCOLOR, job.InsideCamJobEngraving.FillColor);
            Assert.Equal(CamJobMoreThanARingOption.Digital, job.CamJobMoreThanARing.CamJobMoreThanARingOption);
            Assert.Equal(true, job.IncludeBelronixPackaging);
            Assert.Equal("REF-7", job.CustomerReference);
            Assert.Equal("Polish well", job.Comments);

            // Model first, then the report ahead of the other supporting files, then the logo; contents in base64.
            Assert.Equal(new[] { "ring.3dm:Cad", "report.xlsx:Support", "notes.txt:Support", "logo.png:Logo" },
                job.CamJobFiles.Select(f => f.FileName + ":" + f.CamJobFileType).ToArray());
            Assert.All(job.CamJobFiles, f => Assert.Equal(CamJobDownloadType.Content, f.CamJobDownloadType));
            Assert.Equal("report", Encoding.UTF8.GetString(Convert.FromBase64String(job.CamJobFiles[1].FileContent)));
            Assert.Equal(order.ReportExcelFile, order.SupportFilesPaths[0]);
        }

        [Fact]
        public void SetOrderValues_fails_on_an_unknown_engraving_label_but_not_on_an_unknown_trademark()
        {
            var order = Order();
            order.TrademarkStamp = "Unknown mark";
            var request = new JobRequestParams();
            Assert.True(request.SetOrderValues(order));
            Assert.Null(request.GetParameters().TrademarkType);

            order = Order();
            order.EngravingFontSize = "Huge";
            request = new JobRequestParams();
            Assert.False(request.SetOrderValues(order));
            Assert.Equal(FontFace.OLDENGLISH, request.GetParameters().InsideCamJobEngraving.FontFace);
            Assert.Null(request.GetParameters().InsideCamJobEngraving.FontSize);
        }

        [Fact]
        public void Get_lists_give_the_form_its_labels_and_only_the_metals_the_library_has()
        {
            var old = EvroTra.Kernel.LibraryMaterial;
            try
            {
                new RhinoGoldMaterial { Name = "Gold 18K White", IxvanorId = "{c9492cfa-8dfb-4a19-b6e7-9f2f8673cd48}", FilePath = Path.Combine(_dir, "m", "w.rgmaterial") }.Save();
                new RhinoGoldMaterial { Name = "Silver", IxvanorId = "{11111111-1111-1111-1111-111111111111}", FilePath = Path.Combine(_dir, "m", "s.rgmaterial") }.Save();
                EvroTra.Kernel.LibraryMaterial = new LibraryMaterial(Path.Combine(_dir, "m"));

                var request = new JobRequestParams();
                Assert.Equal(new[] { "Gold 18K White" }, request.GetMetalQualityList());
                Assert.Equal(new[] { Localize.sAll_metal_design, Localize.sI_will_set, Localize.sBelronix_to_set }, request.GetStoneSettingList());
                Assert.Equal(4, request.GetTrademarkList().Count);
                Assert.Equal(6, request.GetFontFaceList().Count);
                Assert.Equal(new[] { Localize.sLarge, Localize.sMedium, Localize.sSmall }, request.GetFontSizeList());
                Assert.Equal(Localize.sNo_color, request.GetFillOptionList()[0]);
                Assert.Equal(7, request.GetFillOptionList().Count);
                Assert.Equal(new[] { Localize.sNO, Localize.sBook_and_Images, Localize.sDigital_Images_Only }, request.GetMoreThanARingList());
            }
            finally
            {
                EvroTra.Kernel.LibraryMaterial = old;
            }
        }

        static T Read<T>(string json)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
        }

        [Fact]
        public void Country_and_agreement_replies_are_read_by_their_json_keys()
        {
            Assert.True(Read<AllowedCountryData>("{\"country\":\"ES\",\"permitted\":true}").Permitted);
            Assert.False(Read<AllowedCountryData>("{\"country\":\"XX\"}").Permitted);
            Assert.Equal("Terms v2", Read<CheckBelronixAgreement>("{\"agreement\":\"Terms v2\"}").AgreementMessage);
        }

        [Fact]
        public void ComputeVolume_sums_closed_meshes_and_ValidObjects_refuses_open_ones()
        {
            var doc = RhinoDoc.ActiveDoc;
            var box = doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(new Point3d(0, 0, 0), new Point3d(2, 3, 4)), 1, 1, 1));
            var sheet = new Mesh();
            sheet.Vertices.Add(0, 0, 0); sheet.Vertices.Add(1, 0, 0); sheet.Vertices.Add(0, 1, 0);
            sheet.Faces.AddFace(0, 1, 2);
            var open = doc.Objects.AddMesh(sheet);
            try
            {
                var closed = new List<RhinoObject> { doc.Objects.Find(box) };
                double volume;
                Assert.True(GeometryTools.ComputeVolume(closed, out volume));
                Assert.Equal(24.0, volume, 9);
                Assert.True(GeometryTools.ValidObjects(closed));

                var mixed = new List<RhinoObject> { doc.Objects.Find(box), doc.Objects.Find(open) };
                Assert.False(GeometryTools.ValidObjects(mixed));
                Assert.False(GeometryTools.ComputeVolume(mixed, out volume));
                Assert.Equal(24.0, volume, 9);
                Assert.False(GeometryTools.ValidObjects(new List<RhinoObject>()));
            }
            finally
            {
                doc.Objects.Delete(box, true);
                doc.Objects.Delete(open, true);
            }
        }
    }
}
