/*
 * Turns a list of input curves into pipe-curve records whose ends are classed as free or shared
 * with other pieces. Nothing is available until Process runs. Process runs five steps in a fixed
 * order, each working on the list the previous step left behind. Polylines are exploded into
 * segments and self-crossing curves are cut into pieces. Closed curves get their seam moved onto a
 * crossing, every curve is cut at its crossings with the others, and the piece ends are then
 * grouped by position to decide which ends are free.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using ClayKernel.Ctor;
using MultiplePipe = ClayKernel.Ctor.MultiplePipe;
using ClayKernel.Operations;

namespace App.MeshSubdivision
{
	internal class CurveNetworkPreparer
	{
		private List<Curve> _curves;
		/// <summary>
		/// Only the reference is kept; SplitAtPolylineSeams replaces the field with a new list, so
		/// the caller's list itself is not changed.
		/// </summary>
		internal CurveNetworkPreparer(List<Curve> curves)
		{
			_curves = curves;
		}

		/// <summary>
		/// Stays null until Process has run.
		/// </summary>
		private List<MultiplePipe.MultiplePipeCurves> _res;
		public List<MultiplePipe.MultiplePipeCurves> PipeCurves
		{
			get { return _res; }
		}

		/// <summary>
		/// Keys are piece end points matched by JoinMesh.Point3dComparer; each value lists (piece
		/// index, which end) for every piece end at that point, indexed in the same order as
		/// PipeCurves.
		/// </summary>
		private Dictionary<Point3d, List<Tuple<int, CurveEnd>>> _ptKeyStorage;
		internal Dictionary<Point3d, List<Tuple<int, CurveEnd>>> EndpointMap
		{
			get { return _ptKeyStorage; }
		}

		private List<Curve> _curvesPostSelfIntersection;

		/// <summary>
		/// Runs all preparation steps in order
		/// </summary>
		internal void Process()
		{
			// The order matters: DealWithEachOther indexes the list DealWithEachSelf builds, and
			// DealWithResults looks up the final pieces' end points in the map built just before
			// it.
			SplitAtPolylineSeams();
			DealWithEachSelf();
			DealWithEachOther();
			BuildEndpointMap();
			DealWithResults();
		}

		/// <summary>
		/// explode polylines into their segments
		/// </summary>
		private void SplitAtPolylineSeams()
		{
			List<Curve> segmented = new List<Curve>();
			foreach (Curve c in _curves)
			{
				// A polyline that yields no segments falls through and is kept whole.
				if (c.IsPolyline())
				{
					Curve[] segments = c.DuplicateSegments();
					if (segments.Length != 0)
					{
						segmented.AddRange(segments);
						continue;
					}
				}
				segmented.Add(c);
			}
			_curves = segmented;
		}

		/// <summary>
		/// check the self intersection
		/// </summary>
		private void DealWithEachSelf()
		{
			const double tol = 0.001;
			_curvesPostSelfIntersection = new List<Curve>();
			
			foreach (Curve c in _curves)
			{
				Curve curvec = c;
				// Pieces are re-tested after each cut, so a curve with several self-crossings is
				// cut at the first reported crossing each time until no piece crosses itself; only
				// those pieces are duplicated into the output, and because pieces come off a
				// stack, their output order differs from their order along the curve.
				Stack<Curve> s = new Stack<Curve>();
				s.Push(curvec);

				while (s.Count > 0)
				{
					var sc = s.Pop();

					var selfInt = Intersection.CurveSelf(sc, tol);
					if (selfInt.Count == 0)
					{
						_curvesPostSelfIntersection.Add(sc.DuplicateCurve());
						continue;
					}
					// if self intersects, break into chunks
					var bc1 = sc.Trim(sc.Domain.Min, selfInt[0].ParameterA);
					var bc2 = sc.Trim(selfInt[0].ParameterA, selfInt[0].ParameterB);
					var bc3 = sc.Trim(selfInt[0].ParameterB, sc.Domain.Max);

					// Trim can return null for an empty interval, such as a crossing right at the
					// curve start, and that piece is simply dropped.
					if (bc1 != null && bc1.IsValid)
					{
						s.Push(bc1);
					}
					if (bc2 != null && bc2.IsValid)
					{
						s.Push(bc2);
					}
					if (bc3 != null && bc3.IsValid)
					{
						s.Push(bc3);
					}
				}
			}
		}

		/// <summary>
		/// check each pair in the set
		/// </summary>
		private void DealWithEachOther()
		{
			// Marks closed curves whose seam has already been moved, so each closed curve's seam
			// moves at most once.
			BitArray isClosedIntersected = new BitArray(_curvesPostSelfIntersection.Count);
			const double tol = 0.001;
			// One set of split parameters per curve, rounded to three decimals so that repeated
			// reports of one crossing are stored once.
			List<HashSet<double>> parameters = new List<HashSet<double>>(_curvesPostSelfIntersection.Count);
			for (int i = 0; i < _curvesPostSelfIntersection.Count; i++)
			{
				parameters.Add(new HashSet<double>());
			}
			for (int i = 0; i < _curvesPostSelfIntersection.Count; i++)
			{
				// Curve i gets a single chance at a seam move; the flag is cleared after the first
				// crossing found.
				var checkCrossingSeam = _curvesPostSelfIntersection[i].IsClosed && !isClosedIntersected[i];
				for (int j = i + 1; j < _curvesPostSelfIntersection.Count; j++)
				{
					if (!isClosedIntersected[j])
					{
						if (_curvesPostSelfIntersection[j].IsClosed)
						{
							// check whether they intersect
							var ici = Intersection.CurveCurve(_curvesPostSelfIntersection[i], _curvesPostSelfIntersection[j], tol, tol);
							if (ici.Count > 0)
							{
								// Restoring the domain after the seam move puts the crossing at
								// the domain ends: the seam parameter is rounded to three
								// decimals, within 0.0005 of the crossing, inside tol, so the
								// later end filter drops it and the closed curve is cut only at
								// its other crossings.
								Interval domain = new Interval(_curvesPostSelfIntersection[j].Domain);
								// change seam and recover to original domain
								_curvesPostSelfIntersection[j].ChangeClosedCurveSeam(Math.Round( ici[0].ParameterB ,3 ));
								_curvesPostSelfIntersection[j].Domain = domain;
								isClosedIntersected[j] = true;
							}
						}
					}

					if (checkCrossingSeam)
					{
						// check whether they intersect
						var ici_test = Intersection.CurveCurve(_curvesPostSelfIntersection[i], _curvesPostSelfIntersection[j], tol, tol);
						if (ici_test.Count > 0)
						{
							Interval domain = new Interval(_curvesPostSelfIntersection[i].Domain);
							// change seam and recover to original domain
							_curvesPostSelfIntersection[i].ChangeClosedCurveSeam(Math.Round(ici_test[0].ParameterA ,3 ));
							_curvesPostSelfIntersection[i].Domain = domain;
							isClosedIntersected[i] = true;
							checkCrossingSeam = false;
						}
					}

					// Recomputed after any seam move so that the parameters match the curves'
					// current parametrisation.
					var ici2 = Intersection.CurveCurve(_curvesPostSelfIntersection[i], _curvesPostSelfIntersection[j], tol, tol);
					if (ici2.Count > 0)
					{
						foreach (var ie in ici2)
						{
							var paraA = Math.Round(ie.ParameterA , 3);
							var paraB = Math.Round(ie.ParameterB , 3);

							// A parameter is stored only if it is new after rounding and lies more
							// than tol from both ends of the domain.
							if (!parameters[i].Contains(paraA))
								if (Math.Abs(ie.ParameterA - _curvesPostSelfIntersection[i].Domain.Min) > tol)
									if (Math.Abs(ie.ParameterA - _curvesPostSelfIntersection[i].Domain.Max) > tol)
										parameters[i].Add(paraA);

							if (!parameters[j].Contains(paraB))
								if (Math.Abs(ie.ParameterB - _curvesPostSelfIntersection[j].Domain.Min) > tol)
									if (Math.Abs(ie.ParameterB - _curvesPostSelfIntersection[j].Domain.Max) > tol)
										parameters[j].Add(paraB);
						}
					}
				}
			}
			// split by parameters
			List<Curve> newCurves = new List<Curve>();
			for (int i = 0; i < parameters.Count; i++)
			{
				var curvei = _curvesPostSelfIntersection[i];
				if (parameters[i].Count == 0)
				{
					newCurves.Add(curvei);
				}
				else
				{
					var nums = parameters[i].ToList();
                    if (nums.Count == 1)
                    {
                        // A single split lying within tol of an end leaves the curve whole.
                        if (nums[0] - curvei.Domain.Min < tol || curvei.Domain.Max - nums[0] < tol)
                        {
                            newCurves.Add(curvei);
                            continue;
                        }
                    }
					nums.Sort();

					var start = curvei.Domain.Min;
					foreach (var end in nums)
					{
                        // Spans no longer than 0.1 are skipped without advancing start, so they
                        // merge into the next piece; with domain [0,10], splits {0.05,5} and a
                        // span [0,0.05] of length 0.03, the pieces become [0,5] and [5,10].
                        if (curvei.Trim(start, end).GetLength() > 0.1)			   // remove those two short curves 
						{
							newCurves.Add(curvei.Trim(start, end));
							start = end;
						}
					}
					// The tail from the last kept split to the end is added without a length
					// check, unless start already sits within tol of the end.
					if (Math.Abs(start - curvei.Domain.Max) > tol)
						newCurves.Add(curvei.Trim(start, curvei.Domain.Max));
				}
			}
			_curvesPostSelfIntersection = newCurves;
		}

		/// <summary>
		/// Maps each end point to the curve ends that meet there
		/// </summary>
		private void BuildEndpointMap()
		{
			// The comparer decides which end points count as the same point.
			_ptKeyStorage = new Dictionary<Point3d, List<Tuple<int, CurveEnd>>>(new JoinMesh.Point3dComparer());
			for (int i = 0; i < _curvesPostSelfIntersection.Count; i++)
			{
				if (!_ptKeyStorage.ContainsKey(_curvesPostSelfIntersection[i].PointAtStart))
					_ptKeyStorage.Add(_curvesPostSelfIntersection[i].PointAtStart, new List<Tuple<int, CurveEnd>>());
				_ptKeyStorage[_curvesPostSelfIntersection[i].PointAtStart].Add(new Tuple<int, CurveEnd>(i, CurveEnd.Start));

				if (!_ptKeyStorage.ContainsKey(_curvesPostSelfIntersection[i].PointAtEnd))
					_ptKeyStorage.Add(_curvesPostSelfIntersection[i].PointAtEnd, new List<Tuple<int, CurveEnd>>());
				_ptKeyStorage[_curvesPostSelfIntersection[i].PointAtEnd].Add(new Tuple<int, CurveEnd>(i, CurveEnd.End));
			}
		}

		/// <summary>
		/// Creates the final results
		/// </summary>
		private void DealWithResults()
		{
			_res = new List<MultiplePipe.MultiplePipeCurves>();
			foreach (Curve crv in _curvesPostSelfIntersection)
			{
				_res.Add(MultiplePipe.MultiplePipeCurves.Default(crv));
			}

			foreach (MultiplePipe.MultiplePipeCurves pc in _res)
			{
				// An end counts as fixed only when no other piece end is mapped to its point.
				var isFixedStart = true;
				var isFixedEnd = true;
				if (_ptKeyStorage[pc.InCurve.PointAtStart].Count > 1)
					isFixedStart = false;
				if (_ptKeyStorage[pc.InCurve.PointAtEnd].Count > 1)
					isFixedEnd = false;

				if (isFixedStart && isFixedEnd)
					pc.CurveType = MultiplePipe.MultiplePipeCurves.Type.BothFree;
				else if (isFixedStart)
					pc.CurveType = MultiplePipe.MultiplePipeCurves.Type.StartFree;
				else if (isFixedEnd)
					pc.CurveType = MultiplePipe.MultiplePipeCurves.Type.EndFree;
				else
					pc.CurveType = MultiplePipe.MultiplePipeCurves.Type.BothIntersected;
			}
		}
	}
}
