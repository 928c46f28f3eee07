/*
 * Builds document geometry for each kind of jewellery preset. Each loader method takes a
 * BasePreset and applies the shared ring diameter, region, size, word and comfort values to that
 * preset's parameters. It then runs the matching geometry builder and adds the resulting custom
 * object to the active Rhino document. Most loaders return false on a wrong preset type, a zero
 * radius or missing geometry, so the caller can stop loading. Loaders that need a centre stone go
 * through AddMainGem, which creates the main gem once and hands the same object to later presets.
 * Materials are applied through SetMaterialGems after each addition, and most finished object ids
 * are collected in _objectsInserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Icons;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Objects.DynamicProfile;
using EvroTra.Presets;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.Band;
using EvroTra.Geometry.Cluster;
using EvroTra.Geometry.Halo;
using EvroTra.Geometry.RGCurves;
using EvroTra.Geometry.Shank;
using EvroTra.Geometry.Text;


namespace RhinoGold.Comandos.Elements
{
    public partial class PresetLoader
    {
        #region Setters
        /// <summary>
        /// Comfort value passed to the ring wizard builder. SetInfo sets it and SetDefaultInfo
        /// resets it to 0.
        /// </summary>
        protected double _confort;
        #endregion

      
        #region Band

        /// <summary>
        /// Places a gem on each front or back gem plane of the band builder, adds each one as a
        /// GemObject with a duplicated mesh, applies att to it and groups all the new ids.
        /// groupIndex stays -1 only when the builder is null. When att is null, the new attributes
        /// take their material from the object, using the document index of the default gem
        /// material.
        /// </summary>
        private List<Guid> GetGroupSurfaceBrep(BandBuilder ggr, Rhino.DocObjects.ObjectAttributes att, bool front, out int groupIndex)
        {
            groupIndex = -1;
            List<Guid> ids = new List<Guid>();
            if (ggr == null)
                return ids;

            int ixs = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial, true);

            if (att == null)
                att = new Rhino.DocObjects.ObjectAttributes()
                {
                    MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = ixs
                };

            foreach (var plane in front ? ggr.GemPlanesFront : ggr.GemPlanesBack)
            {
                // A new Gem is built from the template for each plane, so the plane is set on that
                // instance and not on ggr.Gem.
                var gj = new EvroTra.Geometry.Gem(ggr.Gem) { Plane = plane };
                GemObject gem = new GemObject(gj, gj.GemMesh.DuplicateMesh());
                Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gem);
                // Attributes are applied after the object is in the document, because
                // ModifyAttributes works on a document id.
                bool mod = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gem.Id, att, true);
                ids.Add(gem.Id);
            }

            groupIndex = Rhino.RhinoDoc.ActiveDoc.Groups.Add(ids);
            return ids;
        }

        #endregion

        #region Basket

        /// <summary>
        /// Builds a basket either as a whole ring or around the main gem, depending on IsRing. Ring
        /// mode runs the basket along a circle of half the ring diameter in the world ZX plane; for
        /// example, a diameter of 17 gives a radius of 8.5. The result is stored as a
        /// PatternedRingObject with region and size. Gem mode uses the main gem's outline curve as
        /// the main curve and ties the BasketObject to that gem's id. Either mode returns false
        /// when the computed result is not a Brep.
        /// </summary>
        private bool Basket(BasePreset preset)
        {
            BasketPreset basket = preset as BasketPreset;
            if (basket == null)
                return false;

            EvroTra.Geometry.Basket.BasketParameters p = basket.Parameters;
            //if it is a ring
            if (p.IsRing)
            {
                NurbsCurve circle = new Circle(Rhino.Geometry.Plane.WorldZX, (_ringDiameter) / 2)
                    .ToNurbsCurve();
                p.SetMainCurve(circle);

                EvroTra.Geometry.Basket.Basket b = new EvroTra.Geometry.Basket.Basket() {Parameters = p};
                bool res = b.Compute(EvroTra.Geometry.Basket.ComputeMode.OnlyCompute);
                if (b.GeometryResult != null)
                {
                    List<Guid> groupIds = new List<Guid>();
                    List<PatternedRingObject> ls = new List<PatternedRingObject>();

                    Brep brep = b.GeometryResult as Brep;
                    if (brep == null)
                        return false;

                    var basketOb = new PatternedRingObject(b.Parameters, brep,Plane.WorldZX, _region.Name, _ringSize);
                    _objectsInserted.Add(AddRhinoObjectMetal(basketOb));
                    ls.Add(basketOb);
                    groupIds.Add(basketOb.Id);
                   
                    if( groupIds.Count >1)
                    {
                        int indexGrp = Rhino.RhinoDoc.ActiveDoc.Groups.Add(groupIds);
                    }

                    return true;
                }
            }
            else
            {
                // AddMainGem may return a gem already created by an earlier preset of the same
                // load; in that case the basket follows that stone.
                GemObject gm = AddMainGem(basket.MainGem);
                Guid gemId = gm.Id;
                p.SetMainCurve(gm.Gem.GetGemCurve());

                EvroTra.Geometry.Basket.Basket b = new EvroTra.Geometry.Basket.Basket() { Parameters = p };
                bool res = b.Compute(EvroTra.Geometry.Basket.ComputeMode.OnlyCompute);
                Brep brep = b.GeometryResult as Brep;
                if (brep == null)
                    return false;

                BasketObject basketObject = new BasketObject(gemId, b.Parameters, brep);
                _objectsInserted.Add(AddRhinoObjectMetal(basketObject));
                return true;
            }

            // Reached only in ring mode, when the builder produced no geometry at all.
            return false;
        }

        #endregion
         #region Cathedral

        /// <summary>
        /// Builds a cathedral setting on the ring and lifts the main gem onto it. The radius comes
        /// from the ring diameter, and a zero radius stops the build. The main gem is requested
        /// with the cathedral's own template name and girdle size, but AddMainGem keeps an existing
        /// gem, so an earlier stone is reused. LoadPresetInDocument moves a cathedral preset to the
        /// front of a multiple preset, so there this method is the one that creates the gem.
        /// </summary>
        private bool Cathedral(BasePreset preset)
        {
            CathedralPreset build = preset as CathedralPreset;
            if (build == null)
                return false;
            EvroTra.Geometry.CathedralRing.CathedralParameters cp = build.Parameters;
            cp.Radius = _ringDiameter / 2;

            if(Math.Abs(cp.Radius) < double.Epsilon)
                return false;


            var main = new MainGemInformation();
            main.GemTempName = cp.GemTemplate.Name;
            main.SizeInXGirdle = cp.GemSize.XGirdle;

            var gemPav = AddMainGem(main);

            EvroTra.Geometry.CathedralRing.Cathedral geoundPav1 = new EvroTra.Geometry.CathedralRing.Cathedral(){Parameters = cp};
            Brep result;
            geoundPav1.ComputeBooleanedGeometry(out result);
            // Height of the gem above the origin is the ring radius plus the culet height plus the
            // gem's pavilion Z. For example, radius 8.5 with culet 0.5 and pavilion 2 gives 11.
            var tcp = cp.Radius + cp.GemCuletHeight+_mainGem.GetPavillionZ();

            // Translating with the delete-original flag replaces the document object, so the
            // stored reference is looked up again by id before further use.
            var movePav = Rhino.RhinoDoc.ActiveDoc.Objects.Transform(_mainGem,
                    Rhino.Geometry.Transform.Translation(0, 0, tcp),
                true);
            _mainGem = Rhino.RhinoDoc.ActiveDoc.Objects.Find(_mainGem.Id) as GemObject;

            if (_mainGem == null)
                return false;

            // Gem templates listed in GemsToRotate are turned -90 degrees about the world Z axis
            // through the origin after the lift. The reference is then refreshed again the same
            // way.
            if (EvroTra.Geometry.CathedralRing.Cathedral.GemsToRotate.Contains(main.GemTempName))
            {
                var trm = Rhino.Geometry.Transform.Rotation(Rhino.RhinoMath.ToRadians(-90), Rhino.Geometry.Vector3d.ZAxis,
                    Rhino.Geometry.Point3d.Origin);
                var mvr = Rhino.RhinoDoc.ActiveDoc.Objects.Transform(_mainGem.Id, trm, true);
                _mainGem = Rhino.RhinoDoc.ActiveDoc.Objects.Find(_mainGem.Id) as GemObject;
            }

            var cathObj = new CathedralObject(_mainGem.Id, cp,result,_region.Name, _ringSize);
            _objectsInserted.Add( AddRhinoObjectMetal(cathObj));
            return true;
        }

        #endregion

        /// <summary>
        /// Builds a band on a circle of half the ring diameter and turns its front and/or back gem
        /// rows into grouped gems. Because &amp;&amp; binds tighter than ||, each condition reads
        /// as Side == Top || (Side == TopBottom &amp;&amp; geometry != null). With TopBottom and
        /// both geometries present, the front BandObject is added before the back one replaces
        /// bandObj, so two band objects result. With one side built, only that one is added at the
        /// end.
        /// </summary>
        private bool BandGeneration(BasePreset preset)
        {
            BandPreset band = preset as BandPreset;
            if (band == null)
                return false;

            var paramBand = new BandParameters(band.Parameters)
            {
                Radius = (_ringDiameter / 2)
            };

            //the distance to the center
            if (Math.Abs(paramBand.Radius) < double.Epsilon)
                return false;

            BandBuilder dynBand = new BandBuilder(paramBand);
            // Dynamic geometry is created here, before the gem planes and the front and back
            // geometries are read below.
            dynBand.CreateDynamicGeometry(false);
            BandObject bandObj = null;

            if (paramBand.Side == BandSide.Top ||
                paramBand.Side == BandSide.TopBottom && dynBand.GeometryFront != null)
            {
                int groupIndex;
                var ids = GetGroupSurfaceBrep(dynBand, null, true, out groupIndex);
                // Each BandObject gets its own duplicate of the parameters and the ids of the gems
                // just grouped for its side.
                bandObj = new BandObject(paramBand.Duplicate(), ids, dynBand.GeometryFront);
            }

            if (paramBand.Side == BandSide.Bottom ||
                paramBand.Side == BandSide.TopBottom && dynBand.GeometryBack != null)
            {
                int groupIndex;
                var ids = GetGroupSurfaceBrep(dynBand, null, false, out groupIndex);
                if (bandObj != null)
                    _objectsInserted.Add(AddRhinoObjectMetal(bandObj));
                bandObj = new BandObject(paramBand.Duplicate(), ids, dynBand.GeometryBack);
            }

            if (bandObj == null)
                return false;
            _objectsInserted.Add(AddRhinoObjectMetal(bandObj));
            return true;
        }

        /// <summary>
        /// Builds a shank from new parameters made from the preset's. It is sized to half the ring
        /// diameter and laid in a plane whose X axis is world -Z and whose Y axis is world X. Set
        /// gems get zero vertical rotation and bottom alignment. The outer curve and the three
        /// profiles are replaced by curves recovered from the second-ring shank and profile
        /// libraries. The region is the latest ring region, not _region, and the size is the one
        /// closest to twice the radius.
        /// </summary>
        protected virtual bool LoadShank(BasePreset basePreset)
        {
            ShankPreset2 shank = basePreset as ShankPreset2;
            if (shank == null)
                return false;

            var param = new ShankParameters2(shank.Parameters)
            {
                Shank = {Radius = (_ringDiameter / 2)},
                Plane = new Plane(Point3d.Origin, -Vector3d.ZAxis, Vector3d.XAxis)
            };

            if (param.Gems != null)
            {
                param.Gems.RotationV = 0;
                param.Gems.VerticalAlign = EvroTra.Tools.Enumeration.VerticalAlign.Bottom;
            }

            if (param.Shank != null)
            {
                param.Shank.CurveExtern = EvroTra.Libraries.LibraryCurves.RecoverProfileCurve
                    (EvroTra.Kernel.LibrarySecondRingsShank, param.Shank.CurveExtern);
                param.Shank.ProfileBottom = EvroTra.Libraries.LibraryCurves.RecoverProfileCurve(EvroTra.Kernel.LibraryProfiles,
                    param.Shank.ProfileBottom);
                param.Shank.ProfileSide = EvroTra.Libraries.LibraryCurves.RecoverProfileCurve(EvroTra.Kernel.LibraryProfiles,
                    param.Shank.ProfileSide);
                param.Shank.ProfileTop = EvroTra.Libraries.LibraryCurves.RecoverProfileCurve(EvroTra.Kernel.LibraryProfiles,
                    param.Shank.ProfileTop);
            }

            // A zero radius, as left by an unset ring diameter, stops the build.
            if (param.Shank?.Radius == 0)
                return false;

            var region = EvroTra.Kernel.LibraryRingRegions.GetLatestRingRegion();
            var size = region.GetClosestSize(param.Shank.Radius * 2);
            var shankObj = ShankObject.Create(new ShankBuilder(param), region, size);
            // Gems of the created shank get the gem material and its prongs the metal material,
            // each by document id.
            shankObj.GemIds.ForEach(x => SetMaterialGems(x, _gemMaterial));
            shankObj.ProngIds.ForEach(x => SetMaterialGems(x, _metalMaterial));
            _objectsInserted.Add(AddRhinoObjectMetal(shankObj));
            return true;
        }

        #region Text Ring

        /// <summary>
        /// Builds a text ring through a ProngObjectPlaceholder model that holds the parameters and
        /// computes the geometry. The engraved word is _word, or a string-table entry when _word is
        /// null or empty. The ring radius is half the ring diameter. A zero radius or no computed
        /// geometry returns false.
        /// </summary>
        private bool LoadTextRing(BasePreset preset)
        {
            TextRingPreset textRing = preset as TextRingPreset;
            if (textRing == null)
                return false;

            TextRingParameters param = new TextRingParameters(textRing.Parameters);
            // we need to overwrite all the parameters needed
            ProngObjectPlaceholder textRingModel = new ProngObjectPlaceholder();
            textRingModel.Parameters = param;

            var parCop = textRingModel.Parameters;
            // the word to engrave
            parCop.Word = string.IsNullOrEmpty(_word) ? StringTable2.ReadString(45080) : _word;
            // ring radio, The diameter where the ring must be built.
            parCop.RingRadius = _ringDiameter / 2;

            if (parCop.RingRadius == 0)
                return false;

            var rebuild = textRingModel.Compute();
            if (textRingModel.Geometry != null)
            {
                var textRingObject = new TextRingObject(parCop, _region.Name, _ringSize, textRingModel.Geometry);
                _objectsInserted.Add(AddRhinoObjectMetal(textRingObject));
                return true;
            }

            return false;
        }

        #endregion

        #region Bail

        /// <summary>
        /// Builds a bail from new parameters made from the preset's; it does not use the ring size.
        /// Without a main Brep it returns false. When a round bail Brep is built and
        /// RoundBailActive is set, it is added as plain metal geometry. Its id is written into the
        /// parameters before BailBrepObject is created, so the bail object carries that id.
        /// </summary>
        private bool LoadBail(BasePreset preset)
        {
            BailPreset bail = preset as BailPreset;
            if (bail == null)
                return false;

            BailParameters par = new BailParameters(bail.Parameters);
            Bail bailGeneration = new Bail(par);
            bailGeneration.Compute();
            if(bailGeneration.MainBrep == null)
                return false;

            if (bailGeneration.RoundBailBrep != null)
                //description this is a bool to control that the preset as this geo
                if (par.RoundBailActive)
                {
                    par.RoundBailId = AddRhinoObjectMetal(bailGeneration.RoundBailBrep);
                }
            var bailObj = new BailBrepObject(par, bailGeneration.MainBrep);
           _objectsInserted.Add(AddRhinoObjectMetal(bailObj));
            return true;
        }

        #endregion

        #region RingWizard

        /// <summary>
        /// Builds a wizard ring from the enabled profiles only, keyed by their position in the
        /// preset's full profile list; for example, flags true, false, true give keys 0 and 2. A
        /// preset that is not a RingWizardPreset leaves the dictionary empty and does not by itself
        /// return false; only a radius of zero or less does. The ring lies in the world ZX plane,
        /// uses the comfort value in _confort and keeps _region and _ringSize.
        /// </summary>
        private bool LoadRingWizard(BasePreset preset)
        {
            RingWizardPreset rr = preset as RingWizardPreset;
            Dictionary<int, ProfileParametersNew> copyProfilesParameters = new Dictionary<int, ProfileParametersNew>();
            int count = 0;
            if (rr != null)
                foreach (KeyValuePair<ProfileParametersNew, bool> c in rr.Parameters.ProfileParameters)
                {
                    if (c.Value) copyProfilesParameters.Add(count, c.Key);

                    count++;
                }

            var radius = _ringDiameter / 2;

            if (radius > 0)
            {
                RingWizardParameters param = new RingWizardParameters(Rhino.Geometry.Plane.WorldZX, radius, _confort,
                    copyProfilesParameters);
                Brep b = EvroTra.Geometry.RingWizard.CreateRing(param);
                RingWizardObject obj = new RingWizardObject(param, _region, _ringSize, b);
                _objectsInserted.Add(AddRhinoObjectMetal(obj));
                return true;
            }

            return false;
        }

        #endregion

        #region Signet

        /// <summary>
        /// Writes the ring diameter and the region's text form into the preset's own parameters,
        /// then builds a signet ring from new parameters made from them. The return value depends
        /// only on the preset type: any SignetRingPreset yields true once its object is added.
        /// </summary>
        private bool LoadSignet(BasePreset preset)
        {
            SignetRingPreset rr = preset as SignetRingPreset;
            if (rr != null)
            {
                rr.Parameters.RingSizeDiameter = _ringDiameter;
                // Concatenating with an empty string gives the region's ToString text, or an empty
                // string when _region is null.
                rr.Parameters.Region = _region + "";
                SignetRingParameters par = new SignetRingParameters(rr.Parameters);

                SignetRing signetRingGeom = new SignetRing();
                signetRingGeom.Parameters = par;
                bool resSignet = signetRingGeom.Compute();

                SignetRingObject signetRingObject = new SignetRingObject(signetRingGeom.Brep, signetRingGeom.Parameters);
                _objectsInserted.Add(AddRhinoObjectMetal(signetRingObject));

                return true;
            }

            return false;
        }

        #endregion

        #region Bezel

        /// <summary>
        /// Builds a bezel around the main gem. An ArgumentException from the NewBezel constructor
        /// is treated as failure and returns false. The BezelObject is created with an empty mother
        /// id and linked to the main gem through IGetMother after it is in the document.
        /// </summary>
        private bool LoadBezel(BasePreset preset)
        {
            BezelPreset rr = preset as BezelPreset;
            if (rr != null)
            {
                var main = AddMainGem(rr.MainGem);
                NewBezelParameters param = new NewBezelParameters(rr.Parameters);
                NewBezel bezelGeom;
                try
                {
                    bezelGeom = new NewBezel(main, param);
                }
                catch (ArgumentException)
                {
                    return false;
                }

                var bezelObj = new BezelObject(Guid.Empty, param, bezelGeom.Geometry);
                _objectsInserted.Add(AddRhinoObjectMetal(bezelObj));
                IGetMother mother = bezelObj;
                mother.NewMother(main.Id, false);
                return true;
            }

            return false;
        }

        #endregion

        #region Head

        /// <summary>
        /// Builds head geometry from the preset parameters and the main gem, and a null Brep
        /// returns false. As with the bezel, the HeadObject starts with an empty mother id and is
        /// linked to the gem after it is added.
        /// </summary>
        private bool LoadHead(BasePreset preset)
        {
            HeadPreset head = preset as HeadPreset;
            if (head != null)
            {
                
                GemObject gemMain = AddMainGem(head.MainGem);
                EvroTra.Geometry.Head.HeadObjectParamsRG5 hp = new EvroTra.Geometry.Head.HeadObjectParamsRG5(head.Parameters);
                EvroTra.Geometry.Head.HeadGeometry geo = new EvroTra.Geometry.Head.HeadGeometry(hp,gemMain);
                Brep headGeo = geo.GetBrep();
                if (headGeo == null)
                    return false;
                var headObj = new HeadObject(headGeo,Guid.Empty,hp);
                _objectsInserted.Add(AddRhinoObjectMetal(headObj));
                IGetMother mother = headObj;
                mother.NewMother(gemMain.Id,false);
                return true;
            }
            return false;
        }

        #endregion

        #region Eternity

        /// <summary>
        /// Builds an eternity ring with the shank radius at half the ring diameter. The cast at the
        /// top throws InvalidCastException for any other preset type instead of returning false.
        /// Setter gems are added as gem objects and grouped, and their ids go to the EternityObject
        /// together with the general geometry, region and size.
        /// </summary>
        private bool LoadEternity(BasePreset preset)
        {
            // get the preset
            EternityRingPreset eternityPreset =(EternityRingPreset) preset;

            // we load the preset
            EternityRingModel Eter = new EternityRingModel();
            Eter.Parameters = eternityPreset.Parameters;
            // set the ring diameter
            Eter.Parameters.Shank.Radius = _ringDiameter * 0.5;

            // compute the gems information

            double columns;
            int rows;

            // Gem group information is computed first, filling rows and columns, before the setter
            // gems are read.
            var loaded = Eter.ComputeSetterGemsGroupsInformation(out rows,out columns);

            var dynamicGems = Eter.SetterGemsNoRotation();

            var groupInformation = new List<Guid>();
            foreach (var gem in dynamicGems)
            {
                groupInformation.Add(AddRhinoObjectGem(new GemObject(gem)));
            }

            var ng = Rhino.RhinoDoc.ActiveDoc.Groups.Add(groupInformation);


            // compute the geometry of the ring
            var eterGeometry = new EternityObject(Eter.ComputeGeneralGeometry(),
                                                    Eter.Parameters, groupInformation, _region.Name, _ringSize);

            Guid id = AddRhinoObjectMetal(eterGeometry);

            return true;

        }

        #endregion

        #region Halo

        /// <summary>
        /// Builds a halo around the main gem. The gem's outline curve is duplicated and used as the
        /// rail, and the plane of that curve gives the halo normal. A rail that is not closed and
        /// planar returns false, after it has already been written into the preset parameters.
        /// Prongs and gems are then placed, and the HaloObject records the main gem id, the gem and
        /// prong ids, and the channel.
        /// </summary>
        private bool LoadHalo(BasePreset preset)
        {
            List<Guid> prongs = new List<Guid>();
            List<Guid> gems = new List<Guid>();
            HaloPreset halo = preset as HaloPreset;
           
            if (halo != null)
            {
                GemObject gemPart = AddMainGem(halo.MainGem);
                var c = gemPart.GetCurve().DuplicateCurve();
                halo.Parameters.Rail = c;
                if (!c.IsClosed || !c.IsPlanar())
                {
                    return false;
                }

                Plane pl;
                bool worked = c.TryGetPlane(out pl);
                halo.Parameters.Normal = pl.Normal;
                HaloParametersChannel hap = new HaloParametersChannel(halo.Parameters);

                EvroTra.Geometry.Halo.Halo geo = new EvroTra.Geometry.Halo.Halo(hap);
                geo.Compute();

                if (geo.ExternalProngGeometry != null)
                {
                    // The prong Brep is computed once at world XY and duplicated for each prong
                    // plane.
                    Brep externalp = geo.ExternalProngGeometry.Brep();
                    foreach (Plane plane in geo.ProngsExternal)
                    {
                        Brep externalProng = externalp.DuplicateBrep();
                        // PlaneToPlane maps the copy from world XY onto the target plane, so the
                        // template Brep stays at the origin for the next copy.
                        bool tra = externalProng.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
                        ProngObject ep = new ProngObject(externalProng, geo.ExternalProngGeometry.Parameters, Guid.Empty);
                        Guid id = AddRhinoObjectMetal(ep);
                        prongs.Add(ep.Id);
                    }
                }

                if (geo.InternalProngGeometry != null)
                {
                    Brep internalP = geo.InternalProngGeometry.Brep();
                    foreach (Plane plane in geo.ProngsInternal)
                    {
                        Brep internalProng = internalP.DuplicateBrep();
                         internalProng.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
                        ProngObject intp = new ProngObject(internalProng, geo.InternalProngGeometry.Parameters, Guid.Empty);
                        AddRhinoObjectMetal(intp);
                        prongs.Add(intp.Id);
                    }
                }

                

                foreach (MultiPlane v in geo.GemPlanes)
                {
					// A gem is fetched from the template library by name and girdle size for each
					// plane, then placed on that plane's central plane.
					EvroTra.Geometry.Gem gem = EvroTra.Kernel.LibraryGemTemplates.GetGem(geo.Parameters.GemParameters.GemTemplateName, geo.Parameters.GemParameters.GemSize.XGirdle);
					Plane mainPlane = new Plane(v.CentralPlane);

					gem.Plane = mainPlane;
					GemObject cx = new GemObject(gem);
					Guid id = AddRhinoObjectGem(cx);
					gems.Add(cx.Id);
                }

                HaloObject haloObj = new HaloObject(gemPart.Id, hap, gems, prongs,geo.Channel);
                _objectsInserted.Add(AddRhinoObjectMetal(haloObj));

                return true;
            }
            return false;
        }

        #endregion
        #region TextPendat

        /// <summary>
        /// Builds a text pendant from the preset's parameters with the same word fallback as the
        /// text ring. It computes the front geometry and then the back geometry. A null or empty
        /// GeometryResult returns false, and only the first element becomes the TextPendantObject.
        /// </summary>
        private bool LoadTextPendatn(BasePreset preset)
        {
            TextPendantPreset textPendatn = preset as TextPendantPreset;
            if (textPendatn != null)
            {
                TextPendantParameters tp = new TextPendantParameters();
                TextPendantModel textPendantModel = new TextPendantModel();
                tp = textPendatn.Parameters;
                textPendantModel.Parameters = tp;
                textPendantModel.Parameters.Word = string.IsNullOrEmpty(_word) ? StringTable2.ReadString(45080) : _word;
                bool res = textPendantModel.Compute();

                bool resback = textPendantModel.ComputeBackGeometry(true);
                if (textPendantModel.GeometryResult == null || !textPendantModel.GeometryResult.Any())
                    return false;

                var obj = new TextPendantObject(tp, textPendantModel.GeometryResult[0]);
                _objectsInserted.Add(AddRhinoObjectMetal(obj));

                return true;
            }
            return false;
        }

        #endregion

        #region ClusterPreset

        /// <summary>
        /// Builds a cluster around the main gem. The gem is looked up in the document and must
        /// implement IGem so the cluster parameters can take its position. The cluster Brep is
        /// extracted at a tenth of the model tolerance; for example, 0.01 gives 0.001. When no Brep
        /// results, the main gem is deleted from the document and false is returned.
        /// </summary>
        private bool LoadCluster(BasePreset preset)
        {
            ClusterPreset clusterPre = preset as ClusterPreset;
            if (clusterPre != null)
            {
                GemObject gem = AddMainGem(clusterPre.MainGem);
                var par = new ClusterParameters(clusterPre.Parameters);
                Cluster cluster;
                Brep resulBrep = null;
                Guid mdiGuid = gem.Id;

                if (mdiGuid != Guid.Empty)
                {
                    Rhino.DocObjects.RhinoObject model = Rhino.RhinoDoc.ActiveDoc.Objects.Find(mdiGuid);
                    if (model is IGem)
                    {
                        par.UpdateMainGemPosition(model as IGem);
                        cluster = new EvroTra.Geometry.Cluster.Cluster(par);
                        cluster.Compute(EvroTra.Geometry.Cluster.ClusterCompute.Need, false);
                        var result = cluster.GetGeometryBrep(Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance / 10, out resulBrep);
                        if (resulBrep != null)
                        {
                            List<Guid> groupIds = new List<Guid>();
                            // A single template gem, named from the string table and sized from
                            // the cluster's gem parameters, is placed at world XY as the source
                            // for every cluster stone.
                            EvroTra.Geometry.Gem ga = EvroTra.Kernel.LibraryGemTemplates.GetGem(StringTable2.ReadString(50606), cluster.GemsParameters.Size);
                            ga.Plane = Rhino.Geometry.Plane.WorldXY;
                            GemObject main = new GemObject(ga, ga.GemMesh);
                            Guid id = AddRhinoObjectGem(main);

                            foreach (Rhino.Geometry.Transform xform in cluster.GemTransforms)
                            {
                                // Transform with deleteOriginal false leaves the template in place
                                // and returns the id of a new transformed copy, one per cluster
                                // transform.
                                groupIds.Add(Rhino.RhinoDoc.ActiveDoc.Objects.Transform(main, xform, false));
                            }

                            // The template is removed once all copies exist, so only the copies
                            // are grouped and kept.
                            bool res = Rhino.RhinoDoc.ActiveDoc.Objects.Delete(main, true);

                            int indexGrp = Rhino.RhinoDoc.ActiveDoc.Groups.Add(groupIds);

                            // The ClusterObject stores the group index of the copies and the main
                            // gem id.
                            ClusterObject clusterObj = new ClusterObject(resulBrep, cluster.Parameters, indexGrp, mdiGuid);
                            _objectsInserted.Add(AddRhinoObjectMetal(clusterObj));

                            return true;
                        }

                        bool rs = Rhino.RhinoDoc.ActiveDoc.Objects.Delete(model, true);

                        return false;
                    }
                }

                return false;
            }
            return false;
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Set the material of the object, gem or metal, when the material exists in the document.
        /// </summary>
        /// <param name="guid">The unique identifier.</param>
        /// <param name="rm">The rm.</param>
        private void SetMaterialGems(Guid guid, RhinoGoldMaterial rm)
        {
            // An index of -1 is treated as no material and leaves the object unchanged.
            int idx = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(rm, true);
            if (idx == -1)
                return;
	       // The current attributes are duplicated, edited and written back. An id not found in
	       // the document gives null and ends the call.
	       Rhino.DocObjects.ObjectAttributes att = Rhino.RhinoDoc.ActiveDoc.Objects.Find(guid)?.Attributes.Duplicate();
	        if(att == null)
				return;

	        att.MaterialIndex = idx;
	        // MaterialFromObject makes the object use its own MaterialIndex instead of its layer's
	        // material.
	        att.MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject ;
	            bool res = Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(guid, att, true);

        }

        #endregion
    }
}
