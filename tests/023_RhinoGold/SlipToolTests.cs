using System;
using System.Diagnostics;
using System.Linq;
using EvroTra;
using EvroTra.Objects;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>Jewellery panel tools behind their licence check (see <see cref="ToolPanel{T}"/>) whose joined code had slips: each reaches its result from its input.</summary>
    [Collection("RhinoGold")]
    public class SlipToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>A selected circle of radius 3 in the world XY plane.</summary>
        static Action SelectedCircle => () => Doc.Objects.Select(Doc.Objects.AddCurve(new Circle(3).ToNurbsCurve()));

        /// <summary>Lets the window's events run until the condition holds (a tool's background compute).</summary>
        static Action Until(Func<bool> done) => () =>
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 60)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        };

        static T[] Added<T>() => Doc.Objects.OfType<T>().ToArray();

        /// <summary>The panel's control of that name.</summary>
        static T Find<T>(System.Windows.Forms.Control panel, string name) where T : System.Windows.Forms.Control =>
            (T)panel.Controls.Find(name, true).First();

        /// <summary>Opens a presets panel's Advanced tab.</summary>
        static void Advanced(System.Windows.Forms.Control panel)
        {
            var tabs = Find<DevComponents.DotNetBar.TabControl>(panel, "tabControlMain");
            tabs.SelectedTab = Enumerable.Range(0, tabs.Tabs.Count).Select(i => tabs.Tabs[i]).First(t => t.Name == "tabItemAdvanced");
        }

        [Fact]
        public void Gem_creator_makes_a_gem_on_the_selected_circle_with_the_default_gem_material()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator>(() => new global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator());
            double[] widths = null;
            RhinoGoldHost.InHost(SelectedCircle, tool.Open, tool.Accept,
                new Action(() => widths = Added<CustomGemObject>().Select(g => Math.Round(g.Geometry.GetBoundingBox(true).Diagonal.X, 1)).ToArray()));
            Assert.Equal(new[] { 6.0 }, widths);
        }

        [Fact]
        public void Rope_along_the_selected_circle_has_the_default_metal()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Rope.UserControlRope>(() => new global::RhinoGold.Comandos.Jewellery.Rope.UserControlRope());
            RopeObject[] ropes = null;
            string material = null;
            RhinoGoldHost.InHost(SelectedCircle, tool.Open, tool.Accept, new Action(() =>
            {
                ropes = Added<RopeObject>();
                material = Doc.Materials[ropes[0].Attributes.MaterialIndex].Name;
            }));
            Assert.Single(ropes);
            Assert.True(Kernel.LibraryMaterial.GetMaterialFromId(new Guid(material), out var metal) && metal.IsMetal());
        }

        [Fact]
        public void Millgrain_sets_beads_along_the_selected_circle()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl>(() => new global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl());
            int beads = 0;
            RhinoGoldHost.InHost(SelectedCircle, tool.Open,
                Until(() => !((System.ComponentModel.BackgroundWorker)typeof(global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl)
                    .GetField("bw", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tool.Control)).IsBusy),
                tool.Accept, new Action(() => beads = Doc.Objects.Where(o => o.ObjectType == ObjectType.Brep).Select(o => o.Geometry.GetBoundingBox(true))
                    .Count(b => Math.Abs(b.Diagonal.X - 2) < 0.01 && Math.Abs(((Vector3d)b.Center).Length - 3) < 0.01)));
            Assert.Equal(9, beads);
        }

        [Fact]
        public void Bail_and_old_text_pendant_are_added()
        {
            var bail = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Bail.UserControlBail>(() => new global::RhinoGold.Comandos.Jewellery.Bail.UserControlBail());
            var pendant = new ToolPanel<global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl>(() => new global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl());
            int bails = 0, pendants = 0;
            RhinoGoldHost.InHost(bail.Open, bail.Input(Advanced), bail.Accept, pendant.Open, pendant.Accept, new Action(() =>
            {
                bails = Added<BailBrepObject>().Length;
                pendants = Added<TextPendantObject>().Length;
            }));
            Assert.Equal(1, bails);
            Assert.Equal(1, pendants);
        }

        [Fact]
        public void Gem_recognition_accepted_before_a_preview_gives_the_mesh_back()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl>(() => new global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl());
            Guid id = Guid.Empty;
            bool hiddenOpen = false, shownAfter = false;
            RhinoGoldHost.InHost(
                new Action(() => Doc.Objects.Select(id = Doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(0, 0, 0, 2, 2, 1), 1, 1, 1)))),
                tool.Open, new Action(() => hiddenOpen = !Doc.Objects.Find(id).Visible),
                tool.Accept, new Action(() => shownAfter = Doc.Objects.Find(id).Visible));
            Assert.True(hiddenOpen);
            Assert.True(shownAfter);
        }
    }
}
