/*
 * Restores an emboss project from the user dictionary stored on a document object's geometry, and
 * rebuilds the shared session project and the operations panel from it. LoadEmbossData first reads
 * project-level values: size, cell counts, flips, surface ids, position, cap type, and a stored
 * bitmap and height array. It creates the session project only if none exists. It then walks
 * numbered operation key prefixes from index 0 and builds one operation per prefix, with the
 * operation's type chosen by the marker key that prefix holds. Finally it sorts the operations by
 * position, adds a control for each one, derives the bounding box and shader lighting from the
 * size and top height, and applies the project parameters. SessionState.Instance.Project is the
 * shared state, and it is written at many points along the way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Runtime;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Tools;
using Resources;

namespace RhinoEmboss.Commands.Emboss
{
   public partial class RhinoEmbossMainUserControl : RhinoEmboss.UI.Controls.RhinoEmbossUserControl
   {
      /// <summary>
      /// Returns false without touching session state when the object, its geometry or the marker
      /// key is missing, and returns true after a full load. Besides the session project, it also
      /// writes cavityMeshId on this instance, adds operation controls to operationsPanel and may
      /// replace parent objects in the active document.
      /// </summary>
      private bool LoadEmbossData(RhinoObject _OBJ)
      {
         if (_OBJ == null) return false;
         if (_OBJ.Geometry == null) return false;
         // The object carries saved emboss data only if this key is present, so any other object
         // is rejected here before any value is read.
         if (!_OBJ.Geometry.UserDictionary.ContainsKey(StringResolver.GetString(16873))) return false;

         // Each scalar here is later passed as an out argument, so its initializer is replaced by
         // whatever the TryGet call assigns, whether the key was found or not. Only the bitmap and
         // height array keep their null unless a value is found.
         bool _Flip = false, _Flip_U = false, _Flip_V = false, _Flip_R = false;
         int _CellHorisontalCount = 100, _CellVerticalCount = 100, _FactorResolution = 1;
         double _SizeX = 100, _SizeY = 100;
         Guid _SurfaceOriginID, _SurfaceTargetID;
         Bitmap _BitmapForStamp = null;
         float[] _HeightsForPlaceImageBmp = null;
         float _topZ = 0;
         int _Position = 0, _CapType = 0;
         Point3d _bbPoint1 = Point3d.Unset, _bbPoint2 = Point3d.Unset;


         // The typed TryGet calls return false when the key is absent, so a value stored under a
         // different type is not picked up through these getters.
         bool _flagFlip = _OBJ.Geometry.UserDictionary.TryGetBool(StringResolver.GetString(20791), out _Flip);
         bool _flagSizeX = _OBJ.Geometry.UserDictionary.TryGetDouble(StringResolver.GetString(20890), out _SizeX);
         bool _flagSizeY = _OBJ.Geometry.UserDictionary.TryGetDouble(StringResolver.GetString(20909), out _SizeY);
         _OBJ.Geometry.UserDictionary.TryGetInteger(StringResolver.GetString(20828), out _CellHorisontalCount);
         _OBJ.Geometry.UserDictionary.TryGetInteger(StringResolver.GetString(20859), out _CellVerticalCount);
         bool _flagFactorResolution = _OBJ.Geometry.UserDictionary.TryGetInteger(StringResolver.GetString(20928), out _FactorResolution);
         bool _flagFlip_U = _OBJ.Geometry.UserDictionary.TryGetBool(StringResolver.GetString(20977), out _Flip_U);
         bool _flagFlip_V = _OBJ.Geometry.UserDictionary.TryGetBool(StringResolver.GetString(21004), out _Flip_V);
         _OBJ.Geometry.UserDictionary.TryGetBool(StringResolver.GetString(21031), out _Flip_R);
         _OBJ.Geometry.UserDictionary.TryGetGuid(StringResolver.GetString(21058), out _SurfaceOriginID);
         bool _flagSurfaceTargetID = _OBJ.Geometry.UserDictionary.TryGetGuid(StringResolver.GetString(21105), out _SurfaceTargetID);
         bool _flagZHeigh = _OBJ.Geometry.UserDictionary.TryGetFloat(StringResolver.GetString(21152), out _topZ);
         bool _flagZPosition = _OBJ.Geometry.UserDictionary.TryGetInteger(StringResolver.GetString(21177), out _Position);
         bool _flagZCapType = _OBJ.Geometry.UserDictionary.TryGetInteger(StringResolver.GetString(21210), out _CapType);
         // This writes straight into the cavityMeshId member of this control rather than into a
         // local, so the cavity mesh id becomes visible to the rest of the partial class.
         _OBJ.Geometry.UserDictionary.TryGetGuid(StringResolver.GetString(21241), out cavityMeshId);
         bool _flagAbsBBP1 = _OBJ.Geometry.UserDictionary.TryGetPoint3d(StringResolver.GetString(21286), out _bbPoint1);
         bool _flagAbsBBP2 = _OBJ.Geometry.UserDictionary.TryGetPoint3d(StringResolver.GetString(21333), out _bbPoint2);

         object bmpObj;

         // The stored bitmap is decoded only when the value is a byte array; any other stored type
         // leaves _BitmapForStamp null, and the place-image state is not switched on later.
         if (_OBJ.Geometry.UserDictionary.TryGetValue(StringResolver.GetString(21380), out bmpObj) && bmpObj is Byte[])
            _BitmapForStamp = Kernel.Tools.Graphical.ByteArrayToBitmap((Byte[])bmpObj);

         // An existing session project is kept as it is. Its size, counts, position and cap type
         // are brought in line with the saved values later by SetParameters, while
         // FactorResolution is applied in both cases.
         if (SessionState.Instance.Project == null) SessionState.Instance.Project = new EmbossProject(
            _SizeX, _SizeY, _CellHorisontalCount, _CellVerticalCount, (ProjectPosition)_Position, (ProjectCapType)_CapType);
         SessionState.Instance.Project.FactorResolution = _FactorResolution;

         List<EmbossOperation> _Operations = new List<EmbossOperation>();
         int _index = 0;
         // Operation prefixes are built by formatting the index into a pattern. The loop stops at
         // the first index without a key, so with saved indices 0, 1 and 3 only 0 and 1 are
         // loaded.
         string _operationUserKeyIndex = string.Format(StringResolver.GetString(21502), _index);
         while (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex))
         {
            // When no known marker key matches, _op stays null and the entry is skipped, but the
            // index still advances to the next prefix.
            EmbossOperation _op = null;


            // The sculpt and smooth checks are separate ifs ahead of the else-if chain, so a
            // prefix that also matches a later marker ends with _op set by that later branch.
            if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(21893)))
            {
               var _op1 = new EmbossOperationSculpt();
               // The same height-data suffix is shared by the sculpt, smooth and carbon brush
               // operations, and the array is taken only when the stored value is a float array.
               if (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(21776), out object _arrToUserObj) && _arrToUserObj is float[])
                  _op1.HeightsDataForShaderAlone = _arrToUserObj as float[];
               _op = _op1;
            }
            if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(21785)))
            {
               EmbossOperationSmooth _op2 = new EmbossOperationSmooth();
               if (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(21776), out object _arrToUserObj) && _arrToUserObj is float[])
                  _op2.HeightsDataForShaderAlone = _arrToUserObj as float[];
               if (_OBJ.Geometry.UserDictionary.TryGetInteger(_operationUserKeyIndex + StringResolver.GetString(21828), out int _IntValue))
                  _op2.StepFactor = _IntValue;
               int i = 0;
               List<SmoothAction> _steps = new List<SmoothAction>();
               // Smooth steps are stored as pairs (origin and mid size) under a suffix plus a step
               // number. Reading stops at the first number where either half is missing, so pairs
               // 0 and 1 plus an origin alone for 2 give two steps.
               while (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(21849) + i) && _OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(21870) + i))
               {
                  // The plain getters are used here because both keys were confirmed by the loop
                  // condition.
                  Point3d _origin = _OBJ.Geometry.UserDictionary.GetPoint3d(_operationUserKeyIndex + StringResolver.GetString(21849) + i);
                  float _sizeMid = _OBJ.Geometry.UserDictionary.GetFloat(_operationUserKeyIndex + StringResolver.GetString(21870) + i);
                  _steps.Add(new SmoothAction() { Origin = _origin, SizeMid = _sizeMid });
                  i++;
               }
               _op2.Steps = _steps;
               _op = _op2;
            }
            if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(22030)))
            {
               UnionHighestOperation _op3 = new UnionHighestOperation();
               List<Guid> __idsCapCurves = new List<Guid>();
               int i = 0;
               // Cap curve ids are read in sequence until the first missing index. Empty GUIDs are
               // dropped but still advance the counter.
               while (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(22091) + i))
               {
                  Guid _C;
                  _OBJ.Geometry.UserDictionary.TryGetGuid(_operationUserKeyIndex + StringResolver.GetString(22091) + i, out _C);
                  if (_C != Guid.Empty) __idsCapCurves.Add(_C);
                  i++;
               }
               // SourceCurveIds is replaced only when at least one id survived, so an operation
               // with no stored curves keeps the value it was constructed with.
               if (__idsCapCurves.Any()) _op3.SourceCurveIds = __idsCapCurves;
               // Side is stored as an integer and cast back to the Side enum; the cast does not
               // check the value against the defined members.
               if (_OBJ.Geometry.UserDictionary.TryGetInteger(_operationUserKeyIndex + StringResolver.GetString(22108), out int _Side))
                  _op3.Side = (RhinoEmboss.Kernel.Interfaces.Side)_Side;
               _op = _op3;
            }
            else if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(22331)))
            {
               RevolveOutlineOperation _op4 = new RevolveOutlineOperation();
               int i = 0;
               List<Curve> _nestedCurves = new List<Curve>();
               while (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(22894) + i))
               {
                  _OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(22894) + i, out object __c);
                  if (__c is Curve)
                     _nestedCurves.Add(__c as Curve);
                  i++;
               }
               if (_OBJ.Geometry.UserDictionary.TryGetInteger(_operationUserKeyIndex + StringResolver.GetString(22108), out int _Side))
                  _op4.Side = (RhinoEmboss.Kernel.Interfaces.Side)_Side;
               _op = _op4;
            }
            else if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(22372)))
            {
               EmbossOperationByProfile _op5 = new EmbossOperationByProfile();
               // If no brush name is stored, Brush is left as constructed. Otherwise, a brush
               // missing from the library is first recreated from the curve saved under this
               // prefix, so the lookup that follows can find it.
               if (_OBJ.Geometry.UserDictionary.TryGetString(_operationUserKeyIndex + StringResolver.GetString(22421), out string _brushName))
               {
                  if (!SessionState.Instance.BrushLibrary.ExistByName(_brushName))
                  {
                     if (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(22440), out object _brushGeometry))
                        if (_brushGeometry is Curve)
                        {
                           BrushTemplate _bt = new BrushTemplate(_brushGeometry as Curve, _brushName);
                           _bt.Save();
                        }
                  }
                  _op5.Brush = SessionState.Instance.BrushLibrary.FindByName(_brushName);
                  // If the lookup still fails, the first brush in the library is used as a
                  // fallback. If the library has no brushes, Brush stays null.
                  if (_op5.Brush == null)
                     if (SessionState.Instance.BrushLibrary.Brushes != null)
                        if (SessionState.Instance.BrushLibrary.Brushes.Any())
                           _op5.Brush = SessionState.Instance.BrushLibrary.Brushes[0];
               }
               if (_OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(22008), out double _Height6))
                  _op5.Height = _Height6;
               if (_OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(22461), out double _Offest6))
                  _op5.Offset = _Offest6;
               if (_OBJ.Geometry.UserDictionary.TryGetBool(_operationUserKeyIndex + StringResolver.GetString(22474), out bool _IBPAutoSmooth))
                  _op5.AutoSmooth = _IBPAutoSmooth;
               // These two flags are assigned to the operation unconditionally, so a missing key
               // gives the operation whatever value TryGetBool assigned to the out argument.
               _OBJ.Geometry.UserDictionary.TryGetBool(_operationUserKeyIndex + StringResolver.GetString(22495), out bool _Inflate);
               _OBJ.Geometry.UserDictionary.TryGetBool(_operationUserKeyIndex + StringResolver.GetString(22510), out bool _InflateUniform);
               _op5.Inflate = _Inflate;
               _op5.InflateUniform = _InflateUniform;
               _op5.InflateCurves = new List<Curve>();
               object _InflateCurveObj;
               int i = 0;
               // Inflate curves are read by index until the first missing key. Only PolylineCurve
               // values are kept, and other values are skipped while the index still moves on.
               while (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(22510) + i, out _InflateCurveObj))
               {
                  var _InflateCurve = _InflateCurveObj as PolylineCurve;
                  if (_InflateCurve != null) _op5.InflateCurves.Add(_InflateCurve);
                  i++;
               }


               i = 0;
               _op5.InflateDistances = new Dictionary<NestedCurvesOneLevel, double>();
               // Each inflate distance needs both its curve and its double at the same index. The
               // loop ends at the first index where either one is missing, and each curve is
               // wrapped as a NestedCurvesOneLevel key in the dictionary.
               while (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(22539) + i, out _InflateCurveObj)
                  && _OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(22584) + i, out double _InflateCurveDistance))
               {
                  var _InflateCurve = _InflateCurveObj as PolylineCurve;
                  if (_InflateCurve != null) _op5.InflateDistances.Add(new NestedCurvesOneLevel(_InflateCurve), _InflateCurveDistance);
                  i++;
               }
               _op = _op5;
            }
            else if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(22117)))
            {
               StampOperation _geometryOperationStamp = new StampOperation();
               double _Height_GeomOp;
               _OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(22008), out _Height_GeomOp);
               string _StampName;
               _OBJ.Geometry.UserDictionary.TryGetString(_operationUserKeyIndex + StringResolver.GetString(22158), out _StampName);
               string _hash;
               _OBJ.Geometry.UserDictionary.TryGetString(_operationUserKeyIndex + StringResolver.GetString(22185), out _hash);
               _geometryOperationStamp.Height = _Height_GeomOp;
               int _GO1_OperationTypeOfMainEmboss_UserTextInt;
               bool _tmp = _OBJ.Geometry.UserDictionary.TryGetInteger(_operationUserKeyIndex + StringResolver.GetString(22185), out _GO1_OperationTypeOfMainEmboss_UserTextInt);
               var _GO1_OperationTypeOfMainEmboss = (EmbossOperation.OperationTypeEnum)_GO1_OperationTypeOfMainEmboss_UserTextInt;
               _geometryOperationStamp.OperationType = _GO1_OperationTypeOfMainEmboss;
               List<Guid> _GO1_GuidsOfParents = new List<Guid>();
               int i = 0;
               // Parent object ids are collected in order until TryGetGuid fails for the next
               // index.
               while (_OBJ.Geometry.UserDictionary.TryGetGuid(_operationUserKeyIndex + StringResolver.GetString(22221) + i, out Guid _guid))
               {
                  _GO1_GuidsOfParents.Add(_guid);
                  i++;
               }
               _geometryOperationStamp.ParentIds = _GO1_GuidsOfParents;
               _OBJ.Geometry.UserDictionary.TryGetInteger(_operationUserKeyIndex + StringResolver.GetString(22238), out int _GO1_StampCountX);
               _OBJ.Geometry.UserDictionary.TryGetInteger(_operationUserKeyIndex + StringResolver.GetString(22261), out int _GO1_StampCountY);
               // A stamp already in the library is reused by name. Otherwise, its height grid is
               // rebuilt from per-cell entries and registered under the stored name.
               if (SessionState.Instance.StampsLibrary.ExistByName(_StampName))
               {
                  var _stamp = SessionState.Instance.StampsLibrary.FindByName(_StampName);
                  _geometryOperationStamp.StampData = _stamp;
               }
               else
               {
                  // The grid size comes from the stored counts, and cells without an entry stay 0.
                  // For counts 2 by 3, the loops look up six keys formatted with (x, y) from (0,0)
                  // to (1,2).
                  ushort[,] _HeightsForStamp = new ushort[_GO1_StampCountX, _GO1_StampCountY];
                  for (int x = 0; x < _GO1_StampCountX; x++)
                     for (int y = 0; y < _GO1_StampCountY; y++)
                     {
                        string _itemOneElementUserKeyIndex = _operationUserKeyIndex + string.Format(StringResolver.GetString(22284), x, y);
                        if (_OBJ.Geometry.UserDictionary.TryGetValue(_itemOneElementUserKeyIndex, out object _userObj))
                        {
                           // This is an unboxing cast, so it succeeds only when the cell was
                           // stored as a ushort. A value of any other boxed type throws
                           // InvalidCastException.
                           var HeightItem = (ushort)_userObj;
                           _HeightsForStamp[x, y] = HeightItem;
                        }
                     }
                  _geometryOperationStamp.StampData = SessionState.Instance.StampsLibrary.CreateStampDataByData(_HeightsForStamp, _StampName);
               }
               // Each parent is looked up in the active document, and ids that no longer resolve
               // are skipped. A parent that is not yet a StampBrepObject is replaced in the
               // document by one wrapping a duplicate of its geometry. An existing one only gets
               // its Source swapped, and both paths reapply the stamp texture.
               foreach (Guid _guid in _GO1_GuidsOfParents)
               {
                  RhinoObject _obj1 = RhinoDoc.ActiveDoc.Objects.Find(_guid);
                  if (_obj1 == null) continue;
                  var _geomOprRhinoObj = _obj1 as StampBrepObject;
                  if (_geomOprRhinoObj == null)
                  {
                     // The `as Brep` cast yields null when the parent's geometry is not a Brep,
                     // and that null is handed to the StampBrepObject constructor.
                     _geomOprRhinoObj = new StampBrepObject(_geometryOperationStamp, _obj1.DuplicateGeometry() as Brep);
                     var _tmpReplace = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_obj1), _geomOprRhinoObj);
                  }
                  else
                  {
                     _geomOprRhinoObj.Source = _geometryOperationStamp;
                  }
                  _geomOprRhinoObj.ApplyStampTexture();
               }
               _op = _geometryOperationStamp;
            }
            else if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(22629)))
            {
               EmbossOperationExtrude _op2 = new EmbossOperationExtrude();
               if (_OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(22008), out double _d))
                  _op2.Height = _d;
               _op = _op2;
            }
            else if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(22674)))
            {
               EmbossOperationHeightField _op2 = new EmbossOperationHeightField();
               if (_OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(22008), out double _d))
                  _op2.Height = _d;
               if (_OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(19812), out double _e))
                  _op2.Angle = _e;
               // Intervals and the plane are stored as boxed values, so each is assigned only when
               // the boxed type matches.
               if (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(22727), out object _x) && _x is Interval)
                  _op2.IntervalX = (Interval)_x;
               if (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(22746), out object _y) && _y is Interval)
                  _op2.IntervalY = (Interval)_y;
               if (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(22765), out object _plane) && _plane is Plane)
                  _op2.Plane = (Plane)_plane;
               // The input image is decoded from stored bytes through a MemoryStream, and the
               // stream is not disposed here.
               if (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(22838), out object _bmpArr) && _bmpArr is byte[])
               {
                  var _bmp = new Bitmap(new MemoryStream(_bmpArr as Byte[]));
                  _op2.BitmapInput = _bmp;
               }
               // The bounding box is restored only when both corner points are present; with one
               // corner alone, the operation keeps its default box.
               if (_OBJ.Geometry.UserDictionary.TryGetPoint3d(_operationUserKeyIndex + StringResolver.GetString(22776), out Point3d _u))
                  if (_OBJ.Geometry.UserDictionary.TryGetPoint3d(_operationUserKeyIndex + StringResolver.GetString(22807), out Point3d _v))
                     _op2.BoundingBox = new BoundingBox(_u, _v);
               _op = _op2;
            }
            else if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(22851)))
            {
               EmbossOperationByHeight _op2 = new EmbossOperationByHeight();
               if (_OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(22008), out double _d))
                  _op2.Height = _d;
               _op = _op2;
            }
            else if (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(21936)))
            {
               EmbossOperationCarbonBrush _op7 = new EmbossOperationCarbonBrush();
               if (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(21776), out object _arrToUserObj) && _arrToUserObj is float[])
                  _op7.HeightsDataForShaderAlone = _arrToUserObj as float[];
               if (_OBJ.Geometry.UserDictionary.TryGetBool(_operationUserKeyIndex + StringResolver.GetString(21989), out bool _CarbonBrushOpAcumulate))
                  _op7.Acumulate = _CarbonBrushOpAcumulate;
               if (_OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(22008), out double _Height7))
                  _op7.Height = _Height7;
               if (_OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(22021), out double _Size7))
                  _op7.Size = _Size7;
               _op = _op7;
            }

            // The properties below are common to every operation type and are applied to any entry
            // whose marker was recognized.
            if (_op != null)
            {
               if (_OBJ.Geometry.UserDictionary.TryGetValue(_operationUserKeyIndex + StringResolver.GetString(21529), out object _ColorToObj) && _ColorToObj is Color)
                  _op.Color = (Color)_ColorToObj;

               List<Guid> _newCurvesID = new List<Guid>();
               int j = 0;
               // Curve ids are read until the first missing index and kept only if the object
               // still exists in the active document. CurvesID is replaced only when at least one
               // survives, so if every saved curve has been deleted, the default is kept.
               while (_OBJ.Geometry.UserDictionary.ContainsKey(_operationUserKeyIndex + StringResolver.GetString(21719) + j))
               {
                  if (_OBJ.Geometry.UserDictionary.TryGetGuid(_operationUserKeyIndex + StringResolver.GetString(21719) + j, out Guid _id))
                     if (RhinoDoc.ActiveDoc.Objects.Find(_id) != null)
                        _newCurvesID.Add(_id);
                  j++;
               }
               if (_newCurvesID.Any())
                  _op.CurvesID = _newCurvesID;

               if (_OBJ.Geometry.UserDictionary.TryGetBool(_operationUserKeyIndex + StringResolver.GetString(21540), out bool _b))
                  _op.DeleteInsideNestedCurves = _b;
               // Every loaded operation is enabled, whatever state it had when it was saved.
               _op.Enable = true;
               if (_OBJ.Geometry.UserDictionary.TryGetBool(_operationUserKeyIndex + StringResolver.GetString(21602), out bool _b1))
                  _op.NeedToBeCalculate = true;
               if (_OBJ.Geometry.UserDictionary.TryGetDouble(_operationUserKeyIndex + StringResolver.GetString(21681), out double _d))
                  _op.ZStart = _d;
               // When this key is present it overwrites any OperationType set inside a
               // type-specific branch, such as the stamp branch above.
               if (_OBJ.Geometry.UserDictionary.TryGetInteger(_operationUserKeyIndex + StringResolver.GetString(21637), out int _i))
                  _op.OperationType = (EmbossOperation.OperationTypeEnum)_i;
               // Position is what the operations are sorted by after loading, which in turn sets
               // the order of the controls in the panel.
               if (_OBJ.Geometry.UserDictionary.TryGetInteger(_operationUserKeyIndex + StringResolver.GetString(21664), out int _i2))
                  _op.Position = _i2;
               if (_OBJ.Geometry.UserDictionary.TryGetBool(_operationUserKeyIndex + StringResolver.GetString(21694), out bool _b2))
                  _op.ShowGumballs = _b2;

               _Operations.Add(_op);
            }
            // Height-field operations rebuild their mesh as soon as they are loaded, after they
            // have been added to the list.
            if (_op is EmbossOperationHeightField)
               (_op as EmbossOperationHeightField).RebuildMesh(true, true);
            _index++;
            _operationUserKeyIndex = string.Format(StringResolver.GetString(21502), _index);
         }

         // This is a direct cast, so a stored value that is not a float array throws
         // InvalidCastException rather than being ignored.
         if (_OBJ.Geometry.UserDictionary.TryGetValue(StringResolver.GetString(21445), out object _arr))
            _HeightsForPlaceImageBmp = (float[])_arr;

         // RESTORE BOUNDING BOX
         _bbPoint1 = new Point3d(0, 0, 0);
         // The box spans from the origin to (size X, size Y, top Z) and is then shifted by the
         // project translation. For a size of 100 by 50, a top of 5 and a translation of (10,0,0),
         // the box runs from (10,0,0) to (110,50,5).
         _bbPoint2 = new Point3d(_SizeX, _SizeY, _topZ);
         _bbPoint1.Transform(Transform.Translation(SessionState.Instance.Project.Translation));
         _bbPoint2.Transform(Transform.Translation(SessionState.Instance.Project.Translation));
         // double.Epsilon is the smallest positive double, so this branch runs when the stored top
         // height is zero or negative and a height array exists. The Z range then comes from the
         // array, so heights {-1, 0.5, 3} give Z from -1 to 3 and set topZ to 3.
         if (_topZ < double.Epsilon && _HeightsForPlaceImageBmp != null)
         {
            // Starting from the opposite extremes lets the first pixel set both bounds.
            float _localMinZ = float.MaxValue;
            float _localMaxZ = float.MinValue;
            foreach (float pixel in _HeightsForPlaceImageBmp)
            {
               if (pixel > _localMaxZ) _localMaxZ = pixel;
               if (pixel < _localMinZ) _localMinZ = pixel;
            }
            _bbPoint1 = new Point3d(_bbPoint1.X, _bbPoint1.Y, _localMinZ);
            _bbPoint2 = new Point3d(_bbPoint2.X, _bbPoint2.Y, _localMaxZ);
            _topZ = _localMaxZ;
         }
         // The shader lights are placed from the top height after the fallback above, so a derived
         // top is used when none was stored.
         if (Shader != null) Shader.SetZlights(_topZ);

         SessionState.Instance.Project.Operations = _Operations;
         SessionState.Instance.Project.FlipU = _Flip_U; SessionState.Instance.Project.FlipV = _Flip_V; SessionState.Instance.Project.FlipW = _Flip_R;
         // A restored bitmap becomes the original place image, and the place-image state is
         // switched on so the UI reflects it.
         if (_BitmapForStamp != null)
         {
            SessionState.Instance.Project.PlaceImageBitmapOriginal = _BitmapForStamp;
            SetPlaceImageState(true);
         }
         if (_HeightsForPlaceImageBmp != null)
            SessionState.Instance.Project.HeightsDataForShader = _HeightsForPlaceImageBmp;
         SessionState.Instance.Project.SurfaceOriginID = _SurfaceOriginID;
         SessionState.Instance.Project.SurfaceTargetID = _SurfaceTargetID;
         // OrderBy is a stable sort, so operations with equal Position keep their load order.
         // Controls are then added in this sorted order.
         SessionState.Instance.Project.Operations = SessionState.Instance.Project.Operations.OrderBy(x => x.Position).ToList();
         foreach (EmbossOperation operation in SessionState.Instance.Project.Operations)
            AddOperationControl(operation);

         // Gumball visibility and the stamp pipeline are applied only after every control exists,
         // using the flags restored onto each operation.
         foreach (Control oneControl in operationsPanel.Controls)
         {
            if (oneControl is OperationControl)
            {
               var oneOpControl = oneControl as OperationControl;
               oneOpControl.SetGumballsVisible(oneOpControl.Operation.ShowGumballs);
               if (oneOpControl.Operation is StampOperation)
                  oneOpControl.EnablePipeline();
            }
         }
         // SetParameters applies the saved size, counts, position, cap type and flip. This also
         // covers a session project that existed before, for which the constructor call above did
         // not run.
         SessionState.Instance.Project.SetParameters(
            _SizeX, _SizeY, _CellHorisontalCount, _CellVerticalCount, (ProjectPosition)_Position, (ProjectCapType)_CapType, _Flip);
         // The bounding box is assigned after SetParameters, using the corners derived above.
         SessionState.Instance.Project.BoundingBox = new BoundingBox(_bbPoint1, _bbPoint2);
         // HeightsDataForShader is assigned again after SetParameters. When the key is absent, it
         // receives the value from the earlier read, which is null if nothing was stored.
         if (_OBJ.Geometry.UserDictionary.TryGetValue(StringResolver.GetString(21445), out _arr))
            _HeightsForPlaceImageBmp = (float[])_arr;
         SessionState.Instance.Project.HeightsDataForShader = _HeightsForPlaceImageBmp;
         return true;
      }
   }
}
