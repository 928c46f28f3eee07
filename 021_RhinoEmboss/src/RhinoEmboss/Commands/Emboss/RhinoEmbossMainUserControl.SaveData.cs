/*
 * Writes the current emboss project and each of its pipeline operations onto a geometry object's
 * UserDictionary as key/value entries, and also handles starting a viewport preview and resetting
 * the pipeline for this user control. SaveInfoToRhinoObj reads everything from the shared
 * SessionState.Instance.Project, except the core mesh id, which the caller passes in. Keys come
 * from StringResolver by numeric id, and each operation's keys begin with a prefix built from its
 * position in the Operations list. RefreshPreview hides settings and gumballs and changes the
 * controls before calling Project.Preview. ResetPipeline disposes the operation controls, empties
 * the project's operation list and zeroes the shader height buffer, then calls
 * RefreshAllOperations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Runtime;
using Resources;

namespace RhinoEmboss.Commands.Emboss
{
    /// <summary>
    /// User Control for main Emboss command to work
    /// </summary>
    public partial class RhinoEmbossMainUserControl : RhinoEmboss.UI.Controls.RhinoEmbossUserControl
    {
        /// <summary>
        /// Save rhino object with emboss pipeline info in dictionary
        /// </summary>
        /// <param name="rhinoObj">Geometry object</param>
        /// <param name="coreCavityMeshID">Id of mesh before add own operations</param>
        /// <returns>If operation is successful</returns>
        public static bool SaveInfoToRhinoObj(GeometryBase rhinoObj, Guid coreCavityMeshID)
        {
            //Test output for rhinoObj is not null: return false if null
            if (rhinoObj == null)
            {
                // A null object returns false before any entry is written.
                return false;
            }
            // Every write sits inside this try, so any exception in the writes below makes the
            // method return false. Entries written before the exception stay on the object,
            // because the catch does not remove them.
            try
            {
                // The marker entry is written first, with the value true, ahead of all project and
                // operation data.
                bool headerCreated = rhinoObj.UserDictionary.Set(StringResolver.GetString(16873),
                    true);

                //Save data in UserDictionary related to emboss project for save data if needed for rebuild in the future
                //Headers
                //----------------------------------------------------------------------------

                bool deleteBase = rhinoObj.UserDictionary.Set(StringResolver.GetString(20791),
                    SessionState.Instance.Project.DeleteBase);

                // The bitmap size, position and resolution factor are copied as they are from the
                // project.
                bool bitmapX = rhinoObj.UserDictionary.Set(StringResolver.GetString(20828),
                    SessionState.Instance.Project.BitmapX);

                bool bitmapY = rhinoObj.UserDictionary.Set(StringResolver.GetString(20859),
                    SessionState.Instance.Project.BitmapY);

                bool x = rhinoObj.UserDictionary.Set(StringResolver.GetString(20890),
                    SessionState.Instance.Project.X);

                bool y = rhinoObj.UserDictionary.Set(StringResolver.GetString(20909),
                    SessionState.Instance.Project.Y);

                bool factorResolution = rhinoObj.UserDictionary.Set(StringResolver.GetString(20928),
                    SessionState.Instance.Project.FactorResolution);

                //-----------------------------------------------------------------------

                bool flipU = rhinoObj.UserDictionary.Set(StringResolver.GetString(20977),
                    SessionState.Instance.Project.FlipU);

                bool flipV = rhinoObj.UserDictionary.Set(StringResolver.GetString(21004),
                    SessionState.Instance.Project.FlipV);

                bool flipW = rhinoObj.UserDictionary.Set(StringResolver.GetString(21031),
                    SessionState.Instance.Project.FlipW);

                //---------------------------------------------------------------------------

                bool surfaceOriginID = rhinoObj.UserDictionary.Set(StringResolver.GetString(21058),
                    SessionState.Instance.Project.SurfaceOriginID);

                bool surfaceTargetID = rhinoObj.UserDictionary.Set(StringResolver.GetString(21105),
                    SessionState.Instance.Project.SurfaceTargetID);

                bool maxZ = rhinoObj.UserDictionary.Set(StringResolver.GetString(21152),
                    SessionState.Instance.Project.MaxZ);

                // Enums are cast to int so the int overload of Set is used. Code that reads the
                // value back must cast it to the same enum type, so reordering that enum's members
                // changes what saved values mean.
                bool projectPosition = rhinoObj.UserDictionary.Set(StringResolver.GetString(21177),
                    (int)SessionState.Instance.Project.ProjectPosition);

                bool projectCapType = rhinoObj.UserDictionary.Set(StringResolver.GetString(21210),
                    (int)SessionState.Instance.Project.ProjectCapType);

                // This id comes from the parameter rather than the project, so the caller decides
                // which mesh id is recorded.
                bool coreID = rhinoObj.UserDictionary.Set(StringResolver.GetString(21241),
                    coreCavityMeshID);           //Guid

                // The bounding box is stored as two separate Point3d entries, one for Min and one
                // for Max.
                bool boxMin = rhinoObj.UserDictionary.Set(StringResolver.GetString(21286),
                    SessionState.Instance.Project.BoundingBox.Min);    //Point3d

                bool boxMax = rhinoObj.UserDictionary.Set(StringResolver.GetString(21333),
                    SessionState.Instance.Project.BoundingBox.Max);    //Point3d

                byte[] imageBitmapOriginal;
                // The original image is written only when the project has one and the conversion
                // returns a non-null array. Otherwise its key is absent, and the reader must treat
                // a missing key as no image.
                if (SessionState.Instance.Project.PlaceImageBitmapOriginal != null)
                {
                    imageBitmapOriginal = RhinoEmboss.Kernel.Tools.Graphical.BitmapToByteArray(SessionState.Instance.Project.PlaceImageBitmapOriginal);
                    if (imageBitmapOriginal != null)
                    {
                        // The cast to IEnumerable<byte> makes Set store the array as a sequence of
                        // bytes.
                        rhinoObj.UserDictionary.Set(StringResolver.GetString(21380),
                            (System.Collections.Generic.IEnumerable<byte>)imageBitmapOriginal);
                    }
                }

                // As with the image, the shader height array is written only when it is not null,
                // so its key may be missing.
                if (SessionState.Instance.Project.HeightsDataForShader != null)
                {
                    bool dataForShader = rhinoObj.UserDictionary.Set(StringResolver.GetString(21445),
                        (System.Collections.Generic.IEnumerable<float>)SessionState.Instance.Project.HeightsDataForShader);
                }

                //---------------------------------------------------------------------------
                //Rest of Operations: Data for every one
                for (int indexOperation = 0; indexOperation < SessionState.Instance.Project.Operations.Count; indexOperation++)
                {
                    // Operations are written in list order, so an operation's keys depend on its
                    // index. Reordering the list before saving changes which prefix each operation
                    // receives.
                    RhinoEmboss.Kernel.Operations.EmbossOperation operation = SessionState.Instance.Project.Operations[indexOperation];
                    // indexOperation is passed as the only format argument, so each operation gets
                    // a distinct prefix. The bare prefix is then stored with the value true as a
                    // marker that this index exists.
                    string prefix = string.Format(StringResolver.GetString(21502), indexOperation);

                    //Enable
                    bool enable = rhinoObj.UserDictionary.Set(prefix,
                        true);
                    // The prefix marker set just above is always true. The operation's own Enable
                    // value is stored separately under the Enable suffix below.
                    rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21529),
                        operation.Color);   //Save color only for user interface (no incidence in render)
                    rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21540),
                        operation.DeleteInsideNestedCurves);

                    // This is the operation's real enabled state, kept apart from the always-true
                    // prefix marker.
                    bool enable1 = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21589),
                        operation.Enable);

                    //NeedToBeCalculate
                    bool needToBeCalculate = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21602),
                        operation.NeedToBeCalculate);

                    //Operation type
                    bool operationType = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21637),
                        (int)operation.OperationType);              //int

                    //Position
                    bool position = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21664),
                        operation.Position);

                    //ZStart
                    bool zStart = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21681),
                        operation.ZStart);

                    //ShowGumballs
                    bool showGumballs = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21694),
                        operation.ShowGumballs);

                    //Curves
                    if (operation.CurvesID != null)
                    {
                        // Curve ids are written only for a non-null, non-empty list, each under a
                        // shared suffix plus its index. For example, three ids produce keys ending
                        // in 0, 1 and 2. No count is stored, so a reader has to probe consecutive
                        // indices until a key is missing.
                        if (operation.CurvesID.Any())
                        {
                            for (int curveIndex = 0; curveIndex < operation.CurvesID.Count; curveIndex++)
                            {
                                Guid id = operation.CurvesID[curveIndex];
                                rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21719) + curveIndex,
                                    id);
                            }
                        }
                    }

                    // Each nested group stores its top curve under one suffix plus curveIndex. The
                    // inside curves of the group are stored under another suffix plus a text built
                    // from both indices.
                    List<RhinoEmboss.Kernel.NestedCurvesOneLevel> curves = operation.GetNestedCurves();
                    if (curves != null)
                    {
                        if (curves.Any())
                        {
                            for (int curveIndex = 0; curveIndex < curves.Count; curveIndex++)
                            {
                                PolylineCurve topCurve = curves[curveIndex].TopCurve;
                                // A null InsideCurves list would throw in the loop below, and the
                                // catch would then make the whole save return false.
                                List<PolylineCurve> insideCurves = curves[curveIndex].InsideCurves;
                                //Save top
                                bool top = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21736) + curveIndex,
                                    topCurve);
                                //Save all that are inside
                                for (int subcurveIndex = 0; subcurveIndex < insideCurves.Count; subcurveIndex++)
                                {
                                    PolylineCurve subcurve = insideCurves[subcurveIndex];
                                    // Both indices go into the key, so inside curve 1 of group 0
                                    // and inside curve 0 of group 1 get different keys. curveIndex
                                    // is formatted with the invariant culture.
                                    string indexText = string.Format(StringResolver.GetString(16580),
                                        curveIndex.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                        subcurveIndex);
                                    bool subcurveAdded = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21753) + indexText,
                                        subcurve);
                                }
                            }
                        }
                    }

                    //---------------------------------------------------------------------------
                    //Specific Operations
                    //---------------------------------------------------------------------------

                    //OperationType: mouse
                    if (operation is RhinoEmboss.Kernel.Operations.EmbossOperationMouse)
                    {
                        // The smooth, sculpt and carbon brush checks are nested inside this
                        // branch, so their entries are written only for operations that are also
                        // EmbossOperationMouse. Because they form an else-if chain, at most one of
                        // the three writes its data.
                        RhinoEmboss.Kernel.Operations.EmbossOperationMouse smooth = operation as RhinoEmboss.Kernel.Operations.EmbossOperationMouse;

                        // Every mouse-based operation stores its own height array, cast so that
                        // Set keeps it as a float sequence.
                        bool heightsSmooth = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21776),
                            (System.Collections.Generic.IEnumerable<float>)smooth.HeightsDataForShaderAlone);
                        //OperationType: smooth
                        if (operation is RhinoEmboss.Kernel.Operations.EmbossOperationSmooth)
                        {
                            RhinoEmboss.Kernel.Operations.EmbossOperationSmooth smoothSmooth = operation as RhinoEmboss.Kernel.Operations.EmbossOperationSmooth;

                            // Each subtype writes a true marker entry under its own suffix, so a
                            // reader can tell which kind of operation was saved. The branches
                            // below follow the same pattern.
                            bool isSmooth = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21785),
                                true);

                            bool stepFactor = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21828),
                                smoothSmooth.StepFactor);

                            // Each smooth step is written as two entries sharing the step index.
                            // For example, step 0 gives an origin key ending in 0 and a size key
                            // ending in 0. No step count is stored.
                            for (int index = 0; index < smoothSmooth.Steps.Count; index++)
                            {
                                Kernel.Operations.SmoothAction step = smoothSmooth.Steps[index];
                                bool origin = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21849) + index,
                                    step.Origin);
                                bool sizeMid = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21870) + index,
                                    step.SizeMid);
                            }
                        }
                        //OperationType: sculpt
                        else if (operation is RhinoEmboss.Kernel.Operations.EmbossOperationSculpt)
                        {
                            // A sculpt operation saves only its marker and has no extra values of
                            // its own.
                            bool isSculpt = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21893),
                                true);
                        }
                        //OperationType: carbon brush
                        else if (operation is RhinoEmboss.Kernel.Operations.EmbossOperationCarbonBrush)
                        {
                            // A carbon brush stores its accumulate flag, height and size after its
                            // marker.
                            RhinoEmboss.Kernel.Operations.EmbossOperationCarbonBrush carbon = operation as RhinoEmboss.Kernel.Operations.EmbossOperationCarbonBrush;

                            bool isCarbon = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21936),
                                true);

                            // The height written two lines below uses the same key resource as the
                            // stamp, profile, extrude, height field and by-height branches. A
                            // reader therefore finds height under one key no matter the type.
                            bool dataAcumulate = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(21989),
                                carbon.Acumulate);

                            bool dataHeight = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22008),
                                carbon.Height);

                            bool dataSize = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22021),
                                carbon.Size);
                        }
                    }

                    //OperationType: union highest
                    if (operation is UnionHighestOperation)
                    {
                        // The type checks from here on are separate ifs rather than an else-if
                        // chain. An operation matching several of these types would write the
                        // entries of each one.
                        UnionHighestOperation folder = operation as UnionHighestOperation;
                        bool folderData = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22030), true);

                        // Source curve ids are stored by index with no count, like the other id
                        // lists.
                        for (int index = 0; index < folder.SourceCurveIds.Count; index++)
                        {
                            Guid curveId = folder.SourceCurveIds[index];
                            bool subcurve = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22091) + index,
                                curveId);
                        }

                        // Side is saved as an int under the same key resource as the revolve
                        // outline side.
                        bool side = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22108), (int)folder.Side);
                    }

                    //OperationType: stamp
                    if (operation is StampOperation)
                    {
                        StampOperation stamp = operation as StampOperation;
                        // A stamp stores its marker, height, the stamp's name and path, its
                        // operation type as an int, and its parent curve ids by index.
                        bool stampData = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22117), true);
                        bool stampHeight = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22008), stamp.Height);
                        bool stampName = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22158), stamp.StampData.Name);
                        bool stampFile = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22185), stamp.StampData.Path);
                        bool stampOperationType = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22212), (int) stamp.OperationType);
                        for (int index = 0; index < stamp.ParentIds.Count; index++)
                        {
                            Guid curveId = stamp.ParentIds[index];
                            bool subcurve = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22221) + index, curveId);
                        }

                        // Dimension 0 of the stamp array is treated as width (indexX) and
                        // dimension 1 as height (indexY). Both sizes are stored so a reader knows
                        // the grid bounds.
                        int dataWidth = stamp.StampData.Data.GetLength(0);
                        int dataHeight = stamp.StampData.Data.GetLength(1);
                        bool dataWidthData = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22238), dataWidth);
                        bool dataHeightData = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22261), dataHeight);

                        // Every cell becomes its own entry, with a key formatted from indexX and
                        // indexY, so a 100 by 50 stamp writes 5000 entries. Each ushort is
                        // converted to int so the int overload of Set is used.
                        for (int indexX = 0; indexX < dataWidth; indexX++)
                        {
                            for (int indexY = 0; indexY < dataHeight; indexY++)
                            {
                                ushort value = stamp.StampData.Data[indexX, indexY];
                                bool data = rhinoObj.UserDictionary.Set(prefix + string.Format(StringResolver.GetString(22284), indexX, indexY),
                                    Convert.ToInt32(value));
                            }
                        }
                    }

                    //OperationType: revolve outline
                    if (operation is RevolveOutlineOperation)
                    {
                        // A revolve outline operation stores only its marker and its side as an
                        // int.
                        RevolveOutlineOperation drill = operation as RevolveOutlineOperation;

                        bool isDrilling = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22331),
                            true);

                        bool side = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22108),
                            (int)drill.Side);
                    }

                    //OperationType: profile
                    if (operation is RhinoEmboss.Kernel.Operations.EmbossOperationByProfile)
                    {
                        // A profile operation stores its brush's name and curve, plus height,
                        // offset, auto smooth and the inflate settings.
                        RhinoEmboss.Kernel.Operations.EmbossOperationByProfile profile = operation as RhinoEmboss.Kernel.Operations.EmbossOperationByProfile;

                        bool isProfile = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22372),
                            true);

                        bool brushName = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22421),
                            profile.Brush.Name);

                        bool curveUnderAll = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22440),
                            profile.Brush.Curve);

                        bool height = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22008),
                            profile.Height);

                        bool offset = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22461),
                            profile.Offset);

                        bool autoSmooth = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22474),
                            profile.AutoSmooth);

                        bool inflate = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22495),
                            profile.Inflate);

                        bool inflateUniform = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22510),
                            profile.InflateUniform);

                        if (profile.InflateCurves != null)
                        {
                            // Inflate curves are written only when the list is non-null, each
                            // under the inflate-uniform key resource plus its index.
                            for (int index = 0; index < profile.InflateCurves.Count; index++)
                            {
                                Curve curve = profile.InflateCurves[index];
                                bool inflateCurves = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22510) + index,
                                    curve);
                            }
                        }

                        // index2 numbers the dictionary entries, because a foreach over a
                        // dictionary gives no index. Pair n is stored as a key entry ending in n
                        // and a distance entry ending in n, in the dictionary's enumeration order.
                        int index2 = 0;
                        if (profile.InflateDistances != null)
                        {
                            foreach (KeyValuePair<RhinoEmboss.Kernel.NestedCurvesOneLevel, double> dist in profile.InflateDistances)
                            {
                                // Only the top curve of each nested group is saved as the key. The
                                // group's inside curves are not written here.
                                PolylineCurve key = dist.Key.TopCurve;
                                double distance = dist.Value;
                                bool inflateDistancesKey = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22539) + index2,
                                    key);
                                bool inflateDistancesDistanceX = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22584) + index2,
                                    distance);
                                index2++;
                            }
                        }
                    }

                    //EmbossOperationExtrude
                    if (operation is RhinoEmboss.Kernel.Operations.EmbossOperationExtrude)
                    {
                        // An extrude operation stores only its marker and its height.
                        var extrude = operation as RhinoEmboss.Kernel.Operations.EmbossOperationExtrude;

                        bool isExtrude = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22629),
                            true);

                        bool dataHeight = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22008),
                            extrude.Height);
                    }

                    //EmbossOperationHeightField
                    if (operation is RhinoEmboss.Kernel.Operations.EmbossOperationHeightField)
                    {
                        // A height field stores its height, angle, both intervals, its plane and
                        // its bounding box corners, then the input image as bytes.
                        var heightField = operation as RhinoEmboss.Kernel.Operations.EmbossOperationHeightField;

                        bool isExtrude = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22674),
                            true);

                        bool dataHeight = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22008),
                            heightField.Height);

                        bool angle = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(19812),
                            heightField.Angle);

                        bool intervalX = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22727),
                            heightField.IntervalX);

                        bool intervalY = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22746),
                            heightField.IntervalY);

                        bool plane = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22765),
                            heightField.Plane);

                        bool boundingBoxMin = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22776),
                            heightField.BoundingBox.Min);

                        bool boundingBoxMax = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22807),
                            heightField.BoundingBox.Max);

                        // ImageConverter encodes the image into a byte array, which is then stored
                        // as a byte sequence like the project's original image.
                        byte[] imageBitmap = (byte[])new ImageConverter().ConvertTo(heightField.BitmapInput, typeof(byte[]));
                        bool dataHeightFieldFile = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22838),
                            (System.Collections.Generic.IEnumerable<byte>)imageBitmap);
                    }

                    //EmbossOperationByHeight
                    if (operation is EmbossOperationByHeight)
                    {
                        // A by-height operation stores only its marker and its height.
                        var heightFieldProfile = operation as EmbossOperationByHeight;

                        bool isExtrude = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22851),
                            true);

                        bool dataHeight = rhinoObj.UserDictionary.Set(prefix + StringResolver.GetString(22008),
                            heightFieldProfile.Height);
                    }

                }

            }
            catch
            {
                // Any exception from the writes above ends up here and is reported only as false.
                return false;
            }

            // True means no exception was thrown. The bool results returned by the individual Set
            // calls do not affect this value.
            return true;
        }
        
        /// <summary>
        /// Pipeline preview in viewport
        /// </summary>
        private void RefreshPreview()
        {
            // Without a project there is nothing to preview, and the UI is left as it is.
            if (SessionState.Instance.Project == null)
            {
                return;
            }

            // The settings are hidden and the gumballs turned off before the preview starts. The
            // indices returned by ToggleGumballs are kept in the hiddenGumballIndices field.
            HideAllSettings();
            hiddenGumballIndices = ToggleGumballs(false);
            SetControlsEnabled(false, true, true);
            SetCancelVisible(true);

            // Preview is called only after all the UI changes above have been applied.
            SessionState.Instance.Project.Preview();
            
        }        
        
        /// <summary>
        /// Reset pipeline
        /// </summary>
        private void ResetPipeline()
        {
            // The active curve and the busy flag are cleared first, before any controls are torn
            // down.
            activeCurveId = Guid.Empty;
            isBusy = false;

            // The collection is copied with ToList because disposing a WinForms control removes it
            // from its parent's Controls. Looping over the live collection would therefore change
            // it during enumeration.
            foreach (Control item in operationsPanel.Controls.Cast<Control>().ToList())
            {
                // Only OperationControl items have their pipeline disabled, their gumballs hidden
                // and are disposed. Any other controls are just removed by the Clear below.
                if (item is OperationControl)
                {
                    (item as OperationControl).DisablePipeline();
                    (item as OperationControl).SetGumballsVisible(false);
                    (item as OperationControl).Dispose();
                }
            }

            operationsPanel.Controls.Clear();

            // The operation list is emptied after the controls are gone, so no control is left
            // pointing at an operation that has been removed.
            SessionState.Instance.Project.Operations.Clear();
            // A new array of the same length replaces the heights. This keeps the buffer size but
            // sets every value to zero: a buffer of 1024 floats becomes 1024 zeros.
            SessionState.Instance.Project.HeightsDataForShader = new float[SessionState.Instance.Project.HeightsDataForShader.Length];
            SessionState.Instance.Project.UpdateShader = true;

            // RefreshAllOperations runs last, once the project has no operations and its heights
            // are zeroed.
            RefreshAllOperations();
        }        
    }
}
