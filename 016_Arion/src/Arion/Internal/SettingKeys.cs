/*
 * Gathers string constants used inside the assembly: an application name, the section and key
 * names for stored settings, a plugin identifier, and Rhino command strings. The identifier also
 * appears inside SetCurrentRenderPluginWithIdCommand, so changing it means editing both constants.
 */
using System;
namespace Arion.Internal {
    static class SettingKeys {
        internal const string AppName = "Arion Render";
        internal const string GlobalsSection = "globals";
        internal const string AovsSection = "aovs";
        internal const string DisplayWidthKey = "display.resolution.w";
        internal const string DisplayHeightKey = "display.resolution.h";
        internal const string RenderTimeUseKey = "render.time.use";
        internal const string RenderTimeHoursKey = "render.time.h";
        internal const string RenderTimeMinutesKey = "render.time.m";
        internal const string RenderPassesUseKey = "render.passes.use";
        internal const string RenderPassesKey = "render.passes";
        internal const string AovsAlphaUseKey = "aovs.alpha.use";
        internal const string AovsAlphaModeKey = "aovs.alpha.mode";
        internal const string AovsMatteFloorKey = "aovs.matte.floor";
        internal const string AovsMatteFloorUseKey = "aovs.matte.floor.use";
        internal const string SamplingGiSpecKey = "sampling.gi.spec";
        internal const string PluginId = "e6b292f0-038c-4ceb-80bc-a5b110ef2e98";
        internal const string LicenseKey = "license";
        internal const string RenderCommand = "!_render";
        internal const string SetCurrentRenderPluginCommand = "!_SetCurrentRenderPlugin";
        /// <summary>
        /// Embeds the same identifier as PluginId in quotes after the plugin-selection command.
        /// </summary>
        internal const string SetCurrentRenderPluginWithIdCommand = "!_SetCurrentRenderPlugin \"e6b292f0-038c-4ceb-80bc-a5b110ef2e98\"";
        internal const string EnvironmentTitle = "Arion Environment";
        internal const string AbortCommand = "abort";
        /// <summary>
        /// These match the text that bool.ToString produces for true and false.
        /// </summary>
        internal const string TrueString = "True";
        internal const string FalseString = "False";
    }
}
