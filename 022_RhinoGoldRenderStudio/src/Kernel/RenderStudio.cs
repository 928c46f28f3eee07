/*
 * Static entry points that prepare the Arion renderer: a lazily created ArionRender instance,
 * settings pass-throughs, and environment selection. InitializeRenderStudio switches the ghosted
 * view control off, enables the mate floor, then loads the default environment.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Arion;
using Rhino;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Render;
using RGLocalization;
using EvroTra;
using EvroTra.Tools;


namespace RhinoGoldRenderStudio.Kernel {
	public class RenderStudio {
		

		private static ArionRender m_pRenderStudio;
		/// <summary>
		/// Created on first access and reused afterwards, so the null check in
		/// LoadDefaultEnvironment always passes.
		/// </summary>
		private static ArionRender pRenderStudio {
			get {
				if ( m_pRenderStudio == null ) {
					m_pRenderStudio = new ArionRender( );
				}

				return m_pRenderStudio;
			}
		}

		public static Boolean InitializeRenderStudio() {
			RhinoApp.RunScript( "-ViewControl Ghosted Off", true );

			pRenderStudio.SetMateFloorEnabled( true );

			// Load Default enviroment
			return LoadDefaultEnvironment( );
		}

		public static ArionSettings GetRenderSettings() {
			return ArionRender.GetSettingsStatic( );
		}

		public static Boolean RestoreRenderSettings( ArionSettings settings ) {
			return ArionRender.RestoreSettingsStatic( settings );
		}

		/// <summary>
		/// Prefers an Arion environment already in the document; otherwise falls back to the first
		/// .renvp file in the environments folder, in the order GetFiles returns them, and returns
		/// false when there are none.
		/// </summary>
		public static Boolean LoadDefaultEnvironment() {
			if ( pRenderStudio != null ) {
				var pEnvi = pRenderStudio.GetFirstArionEnvironmentInDoc( );
				if ( pEnvi != null ) {
					RenderEnvironment.CurrentEnvironment = pEnvi;
					return true;
				}
			}

			RhinoApp.WriteLine(Localize.sSetting_default_environment );

			var asEnviros = Directory.GetFiles( RhinoGoldRenderStudioPlugIn.ThePlugIn.PathEnvironments, "*.renvp" );

			if ( asEnviros.Any( ) ) {
				return Environment.SetEnviroment( asEnviros[0], true );
			}

			return false;

		}
	}
}
