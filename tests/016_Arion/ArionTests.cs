using System;
using System.Collections.Generic;
using System.IO;
using Arion;
using Arion.Exceptions;
using Microsoft.Win32;
using Xunit;

namespace Tests.ArionRenderer
{
    /// <summary>The renderer wrapper in the host: with and without the host's script plug-in.</summary>
    [Collection("Arion")]
    public class ArionRenderTests
    {
        /// <summary>Runs the host with these plug-ins and runs the step inside it; returns the host's command line output.</summary>
        static string InHost(string[] plugIns, Action step)
        {
            var output = new StringWriter();
            var folder = Path.GetDirectoryName(typeof(ArionRenderTests).Assembly.Location);
            var paths = Array.ConvertAll(plugIns, p => Path.Combine(folder, p));
            Assert.Equal(0, RhinoHost.Host.Run(paths, new Steps(step), output));
            return output.ToString();
        }

        [Fact]
        public void Without_the_host_script_plug_in_the_wrapper_cannot_be_made()
        {
            InHost(new string[0], () => Assert.Throws<NoRhinoScriptException>(() => new ArionRender()));
        }

        /// <summary>
        /// The engine's plug-in object is asked for by a name from the hidden string table, which reads empty, so the host
        /// finds none: the wrapper is made (as the render panel needs), warns, and applies and reads no settings.
        /// </summary>
        [Fact]
        public void With_the_script_plug_in_but_no_engine_the_wrapper_warns_and_applies_nothing()
        {
            ArionRender render = null;
            var output = InHost(new[] { "RhinoScript.rhp" }, () => render = new ArionRender());
            Assert.Contains(RGLocalization.Localize.sWARNING_Arion_Render_is_not_loaded_Please___, output);
            Assert.False(render.IsReady());
            Assert.False(render.RestoreSettings(ArionSettings.Default()));
            Assert.Equal(0, render.GetSettings().Global_Width);
            Assert.True(render.IsInfiniteRender());
        }
    }

    /// <summary>The render settings kept in the user's registry between sessions.</summary>
    [Collection("Arion")]
    public class ArionSettingsTests : IDisposable
    {
        const string Key = @"Software\IXVANOR Solutions\Arion";

        public ArionSettingsTests()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        }

        [Fact]
        public void Settings_saved_are_loaded_back_and_values_never_saved_keep_the_callers()
        {
            var loaded = ArionSettings.Default();
            Assert.True(ArionSettings.LoadFromRegister(ref loaded));
            Assert.Equal(640, loaded.Global_Width);

            var saved = ArionSettings.DefaultCloud();
            saved.Global_Width = 1920;
            saved.Global_Height = 1080;
            saved.Global_Use_Time = true;
            saved.Global_AlphaMode = (int)AlphaMode.Transparent;
            saved.Save();

            loaded = new ArionSettings();
            ArionSettings.LoadFromRegister(ref loaded);
            Assert.Equal(new object[] { 1920, 1080, 0, 30, 200, 512, 1, true, true, true },
                new object[] { loaded.Global_Width, loaded.Global_Height, loaded.Global_Hours, loaded.Global_Minutes, loaded.Global_Passes,
                    loaded.Aovs_Sampling_Specular, loaded.Global_AlphaMode, loaded.Global_Use_Time, loaded.Global_Use_Passes, loaded.Global_Use_AlphaMode });
        }

        [Fact]
        public void An_empty_value_is_not_saved()
        {
            Assert.True(Register.SaveOnCU("Arion.Global.Width", "800"));
            Assert.False(Register.SaveOnCU("Arion.Global.Width", string.Empty));
            Assert.Equal("800", Register.LoadOnCU("Arion.Global.Width"));
        }
    }

    /// <summary>The host's input: no typed lines, only the test's step, run once the host has loaded its plug-ins.</summary>
    sealed class Steps : TextReader
    {
        readonly Queue<Action> steps;

        public Steps(params Action[] steps)
        {
            this.steps = new Queue<Action>(steps);
        }

        public override string ReadLine()
        {
            if (steps.Count > 0)
                steps.Dequeue()();
            return null;
        }
    }
}
