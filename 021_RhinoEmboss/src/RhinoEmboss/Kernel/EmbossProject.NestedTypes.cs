/*
 * Nested helper types for EmbossProject cover progress reporting, curve-selection steps and
 * background computation. CachedDelegates exposes small accessors that lead from an
 * EmbossOperation to its nested curve levels, to their inside curves, and then to the closed
 * curves, keeping the owning operation paired with each item. ComputeWorkHandler is the
 * BackgroundWorker body: it first recomputes, then builds either a Brep surface or mesh polydata
 * depending on the project cap type. PolyDataContext forwards VTK decimation progress to the same
 * worker and stops the filter when the user cancels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using AccountManager;
using Kitware.VTK;
using Rhino;
using Rhino.Geometry;
using RhinoEmboss.Commands.Emboss.OutputSurfaces;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Tools;
using Resources;
using Point = Rhino.Geometry.Point;

namespace RhinoEmboss.Kernel
{
	public partial class EmbossProject : IDisposable
	{

		/// <summary>
		/// Both arguments are nullable, so handlers must cope with a missing maximum or value.
		/// </summary>
		public delegate void DelegateProgress(int? max, int? value);

		[Serializable()]
		private sealed class CachedDelegates
		{
			/// <summary>
			/// Each static slot's signature matches one instance method of Instance, so those
			/// methods can be stored here as delegates.
			/// </summary>
			public static Func<EmbossOperation, bool> DeleteInsideFilter;
			public static Func<EmbossOperation, IEnumerable<NestedCurvesOneLevel>> NestedCurvesSelector;
			public static Func<EmbossOperation, NestedCurvesOneLevel, Pair<EmbossOperation, NestedCurvesOneLevel>> NestedCurveNodeFactory;
			public static Func<Pair<EmbossOperation, NestedCurvesOneLevel>, IEnumerable<PolylineCurve>> InsideCurvesSelector;
			public static Func<Pair<EmbossOperation, NestedCurvesOneLevel>, PolylineCurve, Binding<Pair<EmbossOperation, NestedCurvesOneLevel>, PolylineCurve>> NestedCurveItemFactory;
			public static Func<Binding<Pair<EmbossOperation, NestedCurvesOneLevel>, PolylineCurve>, bool> IsClosedFilter;
			public static Func<Binding<Pair<EmbossOperation, NestedCurvesOneLevel>, PolylineCurve>, PolylineCurve> CurveSelector;
			public static Func<EmbossOperation, int> PositionSelector;
			public static readonly CachedDelegates Instance = new CachedDelegates();

			internal bool ReadDeleteInsideNestedCurves(EmbossOperation op)
			{
				return op.DeleteInsideNestedCurves;
			}

			internal IEnumerable<NestedCurvesOneLevel> SelectNestedCurves(EmbossOperation op)
			{
				return op.GetNestedCurves();
			}

			/// <summary>
			/// The pair keeps the operation alongside its nested level, so later steps can still
			/// reach the operation.
			/// </summary>
			internal Pair<EmbossOperation, NestedCurvesOneLevel> CreateNestedCurveNode(EmbossOperation op, NestedCurvesOneLevel nested)
			{
				return new Pair<EmbossOperation, NestedCurvesOneLevel>(op, nested);
			}

			internal IEnumerable<PolylineCurve> SelectInsideCurves(Pair<EmbossOperation, NestedCurvesOneLevel> node)
			{
				return node.Second.InsideCurves;
			}

			/// <summary>
			/// Binding ties each inside curve to its operation-and-level node for later filtering.
			/// </summary>
			internal Binding<Pair<EmbossOperation, NestedCurvesOneLevel>, PolylineCurve> CreateNestedCurveItem(Pair<EmbossOperation, NestedCurvesOneLevel> node, PolylineCurve crv)
			{
				return new Binding<Pair<EmbossOperation, NestedCurvesOneLevel>, PolylineCurve>(node, crv);
			}

			internal bool IsCurveClosed(Binding<Pair<EmbossOperation, NestedCurvesOneLevel>, PolylineCurve> item)
			{
				return item.Second.IsClosed;
			}

			internal PolylineCurve SelectCurve(Binding<Pair<EmbossOperation, NestedCurvesOneLevel>, PolylineCurve> item)
			{
				return item.Second;
			}

			internal int SelectPosition(EmbossOperation op)
			{
				return op.Position;
			}
		}

		private sealed class PolyDataContext
		{
			public BackgroundWorker Worker;
			public EmbossProject Project;

			internal void OnVtkProgress(vtkObject c, vtkObjectEventArgs a)
			{
				// The cast requires the event source to be a vtkDecimatePro; any other sender
				// throws InvalidCastException.
				var filter = (vtkDecimatePro)c;
				// Aborting only asks the filter to stop; progress is still reported below.
				if (Project.CanceledByUser)
					filter.AbortExecuteOn();

				var progress = filter.GetProgress();
				// Maps the filter's 0..1 progress onto 50..100, e.g. 0.4 gives 50 + 20 = 70.
				int fp = Convert.ToInt32((50.0 + ((double)progress) * 50.0));
				Worker.ReportProgress(fp);
			}
		}

		private sealed class ComputeWorkHandler
		{
			public BackgroundWorker Worker;
			public EmbossProject Project;

			internal void OnDoWork(object sender, DoWorkEventArgs e)
			{
				foreach (var  op in Project._operations)
				{
					// Compute runs once for every operation flagged as needing calculation.
					if (op.NeedToBeCalculate)
					{
						Project.Compute();

					}
				}

				// With no height data the work ends with no Result and nothing is exported.
				if (Project.HeightsDataForShader == null)
					return;

				if (Project._projectCapType == ProjectCapType.Surface)
				{
					// Ask how to export the surface - smoothness, with base
					var exportDlg = new ExportSurfaceDlg();
					// If the dialog is not confirmed, no Brep is generated, but the cancel check
					// below still runs.
					if (exportDlg.ShowDialog() == DialogResult.OK)
					{
						int divisionsX = exportDlg.DivisionsX;
						int divisionsY = exportDlg.DivisionsY;

						Project.GenerateBrep(divisionsX, divisionsY);
					}

					if (Project.CanceledByUser)
					{
						// The flag is cleared so the next run is not treated as canceled, and
						// e.Result carries the localized cancel message.
						Project.CanceledByUser = false;
						e.Result = StringResolver.GetString(7086);
					}
				}

					// STL
				else
				{
					// Progress is reset to 0 of 100 before the mesh is built.
					Project.RaiseProjectProgress(0, 100, false);

					// Informative text
					Project.RaiseProjectInfoText(ComputingRhinoMeshMessage);
					// Create
					Project.Polydata = Project.CreatePolyData(Worker);
					if (Project.CanceledByUser)
					{
						Project.CanceledByUser = false;
						e.Result = StringResolver.GetString(7086);
					}
				}
			}
		}
	}
}
