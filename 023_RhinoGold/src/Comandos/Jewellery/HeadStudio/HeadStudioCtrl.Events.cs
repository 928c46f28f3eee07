/*
 * Event handlers that turn edits in the head panel into parameter changes on the heads held by
 * cb07db46f84a6a04245f622df9454fbed, plus two routines that write finished heads into the active
 * Rhino document. Most handlers follow one path: apply the new input values to the selected heads,
 * read back each head's current ring or prong parameters, store them in the entry of
 * c363f84be728f0ef16c80ef446f2bf6f2 at that head's position in GetHeads(), then call
 * CreatePreviewHead and redraw. The flag c54ff170ac79a89171023df36fcb3aa38 mutes almost every
 * handler, and the three diameter handlers share a previous-value field each plus the re-entry
 * flag c1f45d1cf5e6cfe0cd05c37a215562b9b. CreateHeads and AddAllGemObjects build HeadObjects from
 * the c363f84be728f0ef16c80ef446f2bf6f2 entries paired by index with the gem ids in
 * cfa7b7bb69ad28f66cc07a85cc08adf18, add them inside an undo record with material and layer
 * attributes, and group heads that share a mother ID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public partial class HeadStudioCtrl : UserControl
    {
        #region Exposed methods
        #region Ring

        /// <summary>
        /// Applies the ring count from c6b99e5eafebeddb58796fea62632edb2 to every selected head,
        /// then stores each head's refreshed ring parameters before rebuilding the preview once for
        /// all of them.
        /// </summary>
        private void inputRingAngle_ValueChanged(object sender, EventArgs e)
        {
            // While c54ff170ac79a89171023df36fcb3aa38 is true the change is ignored; every handler
            // here except inputProngStraightened_ValueChanged begins with this test, ahead of the
            // null check.
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            // Without the head container there are no heads to read or edit, so nothing happens.
            if (cb07db46f84a6a04245f622df9454fbed == null)
            {
                return;
            }

            // The full list is read once before the loop and is used only to map a selected head
            // to its slot in c363f84be728f0ef16c80ef446f2bf6f2.
            List<HeadRingsProngs> heads = cb07db46f84a6a04245f622df9454fbed.GetHeads();

            foreach (HeadRingsProngs h in cb07db46f84a6a04245f622df9454fbed.GetSelectedHeads())
            {
                h.NewRingsNumber(c6b99e5eafebeddb58796fea62632edb2.Value);

                List<HeadRingParameters> headRingPar;
                List<HeadProngs.HeadProngParameters> _headProngPar;

                h.GetCurrentParameters(out _headProngPar, out headRingPar);

                // IndexOf gives h's position in GetHeads(), and that position picks the entry to
                // update, so c363f84be728f0ef16c80ef446f2bf6f2 must keep the same order and length
                // as that list; this handler passes the ring list, not the prong list.
                c363f84be728f0ef16c80ef446f2bf6f2[heads.IndexOf(h)].SetNewHeadRingParameters(headRingPar);
            }
            // The preview is rebuilt once after all selected heads are updated, not once per head.
            CreatePreviewHead();

            cb07db46f84a6a04245f622df9454fbed.UpdateOctree(); // avoid the updates for many redraws
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion //ring

        #region prongs

        /// <summary>
        /// Switches the head container to prong editing and redraws so the viewport reflects the
        /// new mode; no head parameters change.
        /// </summary>
        private void buttonEditProngs_Click(object sender, EventArgs e)
        {
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            if (cb07db46f84a6a04245f622df9454fbed == null)
            {
                return;
            }

            cb07db46f84a6a04245f622df9454fbed.SetEditionMode(HeadEditionMode.Prongs);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same as buttonEditProngs_Click but selects rail editing.
        /// </summary>
        private void buttonEditRails_Click(object sender, EventArgs e)
        {
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            if (cb07db46f84a6a04245f622df9454fbed == null)
            {
                return;
            }

            cb07db46f84a6a04245f622df9454fbed.SetEditionMode(HeadEditionMode.Rails);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Copies the switch state onto each selected head's Incremental property; no preview
        /// rebuild or redraw follows.
        /// </summary>
        private void switchIncremental_ValueChanged(object sender, EventArgs e)
        {
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            if (cb07db46f84a6a04245f622df9454fbed == null)
            {
                return;
            }

            foreach (HeadRingsProngs h in cb07db46f84a6a04245f622df9454fbed.GetSelectedHeads())
            {
                h.Incremental = ca9ed468dcf6d5534f0efb1b4d1440a47.Value;
            }
        }

        /// <summary>
        /// Has no c54ff170ac79a89171023df36fcb3aa38 guard, so it runs even while the other handlers
        /// are muted, and it changes every head from GetHeads(), not only the selected ones.
        /// </summary>
        private void inputProngStraightened_ValueChanged(object sender, EventArgs e)
        {
            if (cb07db46f84a6a04245f622df9454fbed == null)
            {
                return;
            }

            List<HeadRingsProngs> heads = cb07db46f84a6a04245f622df9454fbed.GetHeads();
            foreach (HeadRingsProngs h in heads)
            {
                if (h == null)
                {
                    continue;
                }

                // This test does not depend on h: when c363f84be728f0ef16c80ef446f2bf6f2 is empty
                // every head is skipped, yet the preview rebuild and redraw below still run.
                if (c363f84be728f0ef16c80ef446f2bf6f2.Count <= 0)
                {
                    continue;
                }

                h.SetProngStraight(c7a278325a928633554e65bf6d39c05c3.Value);

                List<HeadRingParameters> headRingPar;
                List<HeadProngs.HeadProngParameters> _headProngPar;

                h.GetCurrentParameters(out _headProngPar, out headRingPar);

                // Here the prong parameter list is stored, since the straightening value belongs
                // to the prongs.
                c363f84be728f0ef16c80ef446f2bf6f2[heads.IndexOf(h)].SetNewHeadRingParameters(_headProngPar);
            }
            CreatePreviewHead();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Sets the prong count and then the z-factor on each selected head, in that order, so
        /// after a count change the heads also carry the current value of
        /// cf83a1ba8f9908be9c3182bc8cf1ada58.
        /// </summary>
        private void inputProngAngle_ValueChanged(object sender, EventArgs e)
        {
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            if (cb07db46f84a6a04245f622df9454fbed == null)
            {
                return;
            }

            List<HeadRingsProngs> heads = cb07db46f84a6a04245f622df9454fbed.GetHeads();
            foreach (HeadRingsProngs h in cb07db46f84a6a04245f622df9454fbed.GetSelectedHeads())
            {
                h.NewProngsNumber(cd3d0ffec86520df00c2d30b708dae99a.Value);
                h.SetProngsZFactor(cf83a1ba8f9908be9c3182bc8cf1ada58.Value);

                List<HeadRingParameters> headRingPar;
                List<HeadProngs.HeadProngParameters> _headProngPar;

                h.GetCurrentParameters(out _headProngPar, out headRingPar);

                c363f84be728f0ef16c80ef446f2bf6f2[heads.IndexOf(h)].SetNewHeadRingParameters(_headProngPar);
            }

            CreatePreviewHead();
            // This handler and inputRingAngle_ValueChanged are the only ones here that call
            // UpdateOctree before redrawing.
            cb07db46f84a6a04245f622df9454fbed.UpdateOctree(); // avoid the updates for many redraws
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Applies only the z-factor; the prong count is left as it is.
        /// </summary>
        private void inputProngZFactor_ValueChanged(object sender, EventArgs e)
        {
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            if (cb07db46f84a6a04245f622df9454fbed == null)
            {
                return;
            }

            List<HeadRingsProngs> heads = cb07db46f84a6a04245f622df9454fbed.GetHeads();
            foreach (HeadRingsProngs h in cb07db46f84a6a04245f622df9454fbed.GetSelectedHeads())
            {
                h.SetProngsZFactor(cf83a1ba8f9908be9c3182bc8cf1ada58.Value);

                List<HeadRingParameters> headRingPar;
                List<HeadProngs.HeadProngParameters> _headProngPar;

                h.GetCurrentParameters(out _headProngPar, out headRingPar);

                c363f84be728f0ef16c80ef446f2bf6f2[heads.IndexOf(h)].SetNewHeadRingParameters(_headProngPar);
            }

            CreatePreviewHead();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion //prongs

        #region gener
        /// <summary>
        /// One of three linked diameter handlers: it works out how far
        /// c869c8e0c0fdb7639e469e9a54a87245a moved since the last change and, when
        /// c7f6d08d57c10c2fa3304f8cb3b6836bd is checked, moves the other two inputs by the same
        /// amount.
        /// </summary>
        private void inputDiameter_ValueChanged(object sender, EventArgs e)
        {
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            // While the linked inputs are being moved this flag is set, so if those assignments
            // raise the sibling handlers, those handlers return here instead of passing the change
            // on again.
            if (c1f45d1cf5e6cfe0cd05c37a215562b9b)
            {
                return;
            }

            // Example: stored value 6.0 and new value 6.5 give cabeb721779e615973efcf5727fc0ca5e =
            // 0.5.
            cabeb721779e615973efcf5727fc0ca5e = c869c8e0c0fdb7639e469e9a54a87245a.Value - cc6a3419363c23f170e85cbb850e100ea;

            // With the link checked and the 0.5 from above, c0c8e70345db18390d0326ae682d42b8d goes
            // from 8.0 to 8.5 and c7bee44e4a802383a496471750fe38e3b from 7.0 to 7.5.
            if (c7f6d08d57c10c2fa3304f8cb3b6836bd.Checked)
            {
                c1f45d1cf5e6cfe0cd05c37a215562b9b = true;
                c0c8e70345db18390d0326ae682d42b8d.Value = c0c8e70345db18390d0326ae682d42b8d.Value + cabeb721779e615973efcf5727fc0ca5e;
                // The sibling handlers return early while the flag is set, so their stored
                // previous values are brought up to date here; otherwise their next change would
                // be measured from stale numbers.
                cf74838ad2b30b63b348e047e44bd53d2 = c0c8e70345db18390d0326ae682d42b8d.Value;

                c7bee44e4a802383a496471750fe38e3b.Value = c7bee44e4a802383a496471750fe38e3b.Value + cabeb721779e615973efcf5727fc0ca5e;
                cb10f5f8bc2f5b7e03acad89ea3cd12e7 = c7bee44e4a802383a496471750fe38e3b.Value;

                c1f45d1cf5e6cfe0cd05c37a215562b9b = false;
            }

            // Storing the current value makes the next change yield only the new step; skipping it
            // would add earlier steps in again.
            cc6a3419363c23f170e85cbb850e100ea = c869c8e0c0fdb7639e469e9a54a87245a.Value;


            // Applies the new sizes to the prongs; inputGeneral2_ValueChanged does not read its
            // sender or arguments, so nulls are passed.
            inputGeneral2_ValueChanged(null, null);
        }

        /// <summary>
        /// Same pattern, driven by c7bee44e4a802383a496471750fe38e3b against its stored value
        /// cb10f5f8bc2f5b7e03acad89ea3cd12e7; when linked, it moves
        /// c0c8e70345db18390d0326ae682d42b8d and c869c8e0c0fdb7639e469e9a54a87245a.
        /// </summary>
        private void inputPavillionGirdleDiameter_ValueChanged(object sender, EventArgs e)
        {
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            if (c1f45d1cf5e6cfe0cd05c37a215562b9b)
            {
                return;
            }

            cabeb721779e615973efcf5727fc0ca5e = c7bee44e4a802383a496471750fe38e3b.Value - cb10f5f8bc2f5b7e03acad89ea3cd12e7;

            if (c7f6d08d57c10c2fa3304f8cb3b6836bd.Checked)
            {
                c1f45d1cf5e6cfe0cd05c37a215562b9b = true;
                c0c8e70345db18390d0326ae682d42b8d.Value = c0c8e70345db18390d0326ae682d42b8d.Value + cabeb721779e615973efcf5727fc0ca5e;
                cf74838ad2b30b63b348e047e44bd53d2 = c0c8e70345db18390d0326ae682d42b8d.Value;

                c869c8e0c0fdb7639e469e9a54a87245a.Value = c869c8e0c0fdb7639e469e9a54a87245a.Value + cabeb721779e615973efcf5727fc0ca5e;
                cc6a3419363c23f170e85cbb850e100ea = c869c8e0c0fdb7639e469e9a54a87245a.Value;

                c1f45d1cf5e6cfe0cd05c37a215562b9b = false;
            }

            cb10f5f8bc2f5b7e03acad89ea3cd12e7 = c7bee44e4a802383a496471750fe38e3b.Value;


            inputGeneral2_ValueChanged(null, null);
        }

        /// <summary>
        /// Same pattern, driven by c0c8e70345db18390d0326ae682d42b8d against
        /// cf74838ad2b30b63b348e047e44bd53d2; when linked, it moves
        /// c869c8e0c0fdb7639e469e9a54a87245a and c7bee44e4a802383a496471750fe38e3b.
        /// </summary>
        private void inputLowerCenterGirdleDiameter_ValueChanged(object sender, EventArgs e)
        {
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            if (c1f45d1cf5e6cfe0cd05c37a215562b9b)
            {
                return;
            }

            cabeb721779e615973efcf5727fc0ca5e = c0c8e70345db18390d0326ae682d42b8d.Value - cf74838ad2b30b63b348e047e44bd53d2;

            if (c7f6d08d57c10c2fa3304f8cb3b6836bd.Checked)
            {
                c1f45d1cf5e6cfe0cd05c37a215562b9b = true;
                c869c8e0c0fdb7639e469e9a54a87245a.Value = c869c8e0c0fdb7639e469e9a54a87245a.Value + cabeb721779e615973efcf5727fc0ca5e;
                cc6a3419363c23f170e85cbb850e100ea = c869c8e0c0fdb7639e469e9a54a87245a.Value;

                c7bee44e4a802383a496471750fe38e3b.Value = c7bee44e4a802383a496471750fe38e3b.Value + cabeb721779e615973efcf5727fc0ca5e;
                cb10f5f8bc2f5b7e03acad89ea3cd12e7 = c7bee44e4a802383a496471750fe38e3b.Value;

                c1f45d1cf5e6cfe0cd05c37a215562b9b = false;
            }

            cf74838ad2b30b63b348e047e44bd53d2 = c0c8e70345db18390d0326ae682d42b8d.Value;


            inputGeneral2_ValueChanged(null, null);
        }

        /// <summary>
        /// Turns the absolute prong sizes shown in the inputs into differences from the
        /// last-selected head, then applies those differences to every selected head.
        /// </summary>
        private void inputGeneral2_ValueChanged(object sender, EventArgs e)
        {
            if (c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            if (cb07db46f84a6a04245f622df9454fbed == null)
            {
                return;
            }

            // If any selected head has no prongs, the whole update is abandoned and no head is
            // changed.
            foreach (HeadRingsProngs h in cb07db46f84a6a04245f622df9454fbed.GetSelectedHeads())
            {
                if (h.Prongs.Count == 0)
                {
                    return;
                }
            }

            double diameterProngHead = c63c819e89a960087c72bdaaf2ba73455.Value;
            // This uses the value of c63c819e89a960087c72bdaaf2ba73455 before the BelloGem offset
            // is taken off below.
            double RingCircumference = c15cc7dff638fe493badc84e17d18ad27.Value - diameterProngHead;
            double radiusLowerGirdle = c7bee44e4a802383a496471750fe38e3b.Value / 2.0;
            double radiusPavillionGirdle = c0c8e70345db18390d0326ae682d42b8d.Value / 2.0;
            double radiusLowerCenterGirdle = c869c8e0c0fdb7639e469e9a54a87245a.Value / 2.0;

            List<HeadRingsProngs> heads = cb07db46f84a6a04245f622df9454fbed.GetHeads();
            List<HeadRingsProngs> headsSelected = cb07db46f84a6a04245f622df9454fbed.GetSelectedHeads();

            int lastSelected;
            // The last-selected head supplies the reference values, and lastSelected is the index
            // passed to GetProngInfo.
            HeadRingsProngs headRingProngs = cb07db46f84a6a04245f622df9454fbed.GetLastSelected(out lastSelected);

            if(headRingProngs == null)
            {
                return;
            }

            HeadProngInfoArgs prongInfo = headRingProngs.GetProngInfo(lastSelected);
            // Example: inputs 1.2 and 3.0 with BelloGem 1.0 and TotalHeigth 2.5 give
            // diameterProngHead = 0.2 and RingCircumference = (3.0 - 1.2) - (2.5 - 1.0) = 0.3; a
            // 7.0 girdle input against DiameterProngGirdle 6.8 gives 3.5 - 3.4 = 0.1.
            diameterProngHead -= prongInfo.BelloGem;
            RingCircumference -= prongInfo.TotalHeigth - prongInfo.BelloGem;
            radiusLowerGirdle -= prongInfo.DiameterProngGirdle / 2.0;
            radiusPavillionGirdle -= prongInfo.DiameterProngPavillion / 2.0;
            radiusLowerCenterGirdle -= prongInfo.DiameterProngTable / 2.0;

            // A capping failure on one head does not stop the others; it only sets this flag.
            bool throwCapException = false;

            foreach (HeadRingsProngs h in headsSelected)
            {
                try
                {
                    h.SetNewProngParamsInc(RingCircumference, diameterProngHead, radiusLowerCenterGirdle,
                    radiusLowerGirdle, radiusPavillionGirdle, c7a278325a928633554e65bf6d39c05c3.Value);

                    List<HeadRingParameters> headRingPar;
                    List<HeadProngs.HeadProngParameters> _headProngPar;

                    h.GetCurrentParameters(out _headProngPar, out headRingPar);
                    // When SetNewProngParamsInc throws, these two lines are skipped, so that
                    // head's entry in c363f84be728f0ef16c80ef446f2bf6f2 keeps its previous prong
                    // parameters.
                    c363f84be728f0ef16c80ef446f2bf6f2[heads.IndexOf(h)].SetNewHeadRingParameters(_headProngPar);
                }
                catch(DynamicCapException)
                {
                    throwCapException = true;
                }
            }

            // One message is printed however many heads failed.
            if (throwCapException)
            {
                RhinoApp.WriteLine(Localize.sThere_was_some_problem_caping_the_prongs_please_do_it_manually);
            }

            CreatePreviewHead();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same approach as inputGeneral2_ValueChanged, but for ring values measured against the
        /// last-selected head's ring info.
        /// </summary>
        private void ringAngle_ValueChanged(Object sender, EventArgs e)
        {
            if(c54ff170ac79a89171023df36fcb3aa38)
            {
                return;
            }

            if (cb07db46f84a6a04245f622df9454fbed == null)
            {
                return;
            }

            double alpha = c806d9f33d2eab361a90057cad191a59d.Value;
            double d = cc5b36ea3c1440a457fe1cdd084476854.Value; 
            double x = c0328d76ee0325934b891641b897bb302.Value;
            double y = c382dcef11b2f9a6bfce034175c56c72c.Value;
            // Degrees become a fraction of a full turn, e.g. 90 gives 0.25; this value is not
            // offset by the reference head.
            double u = cb3948ea573066819a23e6068a8936f6b.Value / 360;
            // The input is halved, e.g. 4.0 gives 2.0, before RadiusBend is subtracted.
            double r = c93682bd032224b5fd1df5efe5ca6ffc7.Value / 2;

            List<HeadRingsProngs> heads = cb07db46f84a6a04245f622df9454fbed.GetHeads();
            List<HeadRingsProngs> headsSelected = cb07db46f84a6a04245f622df9454fbed.GetSelectedHeads();

            int lastSelected;
            HeadRingsProngs headRingProngs = cb07db46f84a6a04245f622df9454fbed.GetLastSelected(out lastSelected);

            if (headRingProngs == null)
            {
                return;
            }

            HeadRingInfoArgs ringInfo = headRingProngs.GetHeadRingInfo(lastSelected);
            // With no ring info for the last-selected head nothing is applied, and the preview
            // rebuild and redraw are skipped as well.
            if(ringInfo != null)
            {
                alpha -= ringInfo.Diameter;
                d -= ringInfo.Position;
                x -= ringInfo.XFactor;
                y -= ringInfo.YFactor;
                r -= ringInfo.RadiusBend;

                foreach (HeadRingsProngs h in headsSelected)
                {
                    if (h != null)
                    {
                        // x and y are halved after the offset: x = 4.0 with XFactor 3.0 passes
                        // 0.5.
                        h.SetNewRingParamsInc(alpha, d, x / 2, y / 2, u, r);

                        List<HeadRingParameters> headRingPar;
                        List<HeadProngs.HeadProngParameters> _headProngPar;

                        h.GetCurrentParameters(out _headProngPar, out headRingPar);
                        c363f84be728f0ef16c80ef446f2bf6f2[heads.IndexOf(h)].SetNewHeadRingParameters(headRingPar);
                    }
                }
                CreatePreviewHead();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        #endregion //gener

        #endregion //exposed methods

        #region update geometry from GUI
        /// <summary>
        /// Rebuilds document geometry from c363f84be728f0ef16c80ef446f2bf6f2 and returns false if
        /// any head cannot be built; a null list counts as success.
        /// </summary>
        private bool CreateHeads()
        {
            if (c363f84be728f0ef16c80ef446f2bf6f2 == null)
            {
                return true;
            }

            List<HeadObject> headGeom = new List<HeadObject>();
            int i = 0;
            foreach (var h in c363f84be728f0ef16c80ef446f2bf6f2)
            {
                // Entry i is paired with the gem id at the same index in
                // cfa7b7bb69ad28f66cc07a85cc08adf18, so the two lists must line up.
                List<HeadObject> hAux = h.CreateHeadObjects(cfa7b7bb69ad28f66cc07a85cc08adf18[i]);
                // A failed build returns before any undo record is opened or old geometry is
                // deleted, so the document stays as it was.
                if (hAux == null)
                {
                    return false;
                }

                headGeom.AddRange(hAux);
                i++;
            }

            // The undo record starts before the old geometry is deleted, so one undo brings the
            // old heads back as it removes the new ones.
            uint currentTimeStamp = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sEditing_Heads);

            //Delete previous geometry and updated the guid
            foreach (Guid guid in cb3509ba893c821f43835af6a0c7cc729)
            {
                // Each old head and each object in its OtherObjects is shown before the deletes
                // run; the companion objects are deleted here, and the heads themselves after the
                // loop.
                HeadObject hObj = RhinoDoc.ActiveDoc.Objects.Find(guid) as HeadObject;
                bool aux = RhinoDoc.ActiveDoc.Objects.Show(guid, true);
                if (hObj != null)
                {
                    if (hObj.OtherObjects != null)
                    {
                        foreach (Guid gGuid in hObj.OtherObjects)
                        {
                            bool aux1 = RhinoDoc.ActiveDoc.Objects.Show(gGuid, true);
                        }

                        RhinoDoc.ActiveDoc.Objects.Delete(hObj.OtherObjects, true);
                    }
                }
            }
            int aa = RhinoDoc.ActiveDoc.Objects.Delete(cb3509ba893c821f43835af6a0c7cc729, true);

            //Add the heads to the doc
            Dictionary<Guid, List<HeadObject>> dictionaryGemGuid_HeadObjects = new Dictionary<Guid, List<HeadObject>>();
            // Heads are added first; each gets the material found for
            // c0501afed410f09664047562f698e0844.Material and the current layer, then is filed
            // under its mother ID.
            foreach (HeadObject h in headGeom)
            {
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(h);

                Rhino.DocObjects.ObjectAttributes oA2 = new Rhino.DocObjects.ObjectAttributes
                {
                    MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                };

                int matIndex1 = LibraryMaterial.GetRhinoIndexMaterialByMaterial(c0501afed410f09664047562f698e0844.Material, true);
                oA2.MaterialIndex = matIndex1;

                oA2.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                bool pp = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(h.Id, oA2, true);

                if (dictionaryGemGuid_HeadObjects.ContainsKey(h.GetMotherID()))
                {
                    dictionaryGemGuid_HeadObjects[h.GetMotherID()].Add(h);
                }
                else
                {
                    dictionaryGemGuid_HeadObjects.Add(h.GetMotherID(), new List<HeadObject> { h });
                }
            }

            //baking groups
            foreach (KeyValuePair<Guid, List<HeadObject>> pair in dictionaryGemGuid_HeadObjects)
            {
                // This pass runs after every head was added, so each h2.Id already holds its
                // document id.
                List<HeadObject> holdersNeighbors = pair.Value;
                foreach (HeadObject h1 in holdersNeighbors)
                {
                    h1.OtherObjects = new List<Guid>();
                    foreach (HeadObject h2 in holdersNeighbors)
                    {
                        if (h1 != h2)
                        {
                            h1.OtherObjects.Add(h2.Id);
                        }
                    }

                    // Groups.Add runs once per head, so a mother ID with three heads yields three
                    // groups, each holding the same three ids.
                    RhinoDoc.ActiveDoc.Groups.Add(new List<Guid>(h1.OtherObjects) { h1.Id });
                }
            }

            // Closes the record opened with this serial number; the method returns true whatever
            // EndUndoRecord reports.
            bool ret = RhinoDoc.ActiveDoc.EndUndoRecord(currentTimeStamp);

            return true;
        }

        /// <summary>
        /// Adds gems not yet in the document, records every gem id, then builds and adds the heads
        /// from c363f84be728f0ef16c80ef446f2bf6f2.
        /// </summary>
        private bool AddAllGemObjects(List<IGem> gems)
        {
            if (c363f84be728f0ef16c80ef446f2bf6f2 == null)
            {
                return true;
            }

            // Uses the default gem material from the settings when one is set, otherwise the first
            // gem material in the library.
            RhinoGoldMaterial gemMat = EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial != null ? EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial : LibraryMaterial.GetFirstGemMaterial();

            int matIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(gemMat, true);

            // Marks which gems this call inserted, so a failed head build can remove only those.
            BitArray added = new BitArray(gems.Count, false);

            for (int g = 0; g < gems.Count; g++)
            {
                // An empty id means the gem is not in the document yet; gems that already have an
                // id are not added again.
                if (gems[g].GetId() == Guid.Empty)
                {
                    added[g] = true;

                    Rhino.DocObjects.ObjectAttributes oA2 = new Rhino.DocObjects.ObjectAttributes
                    {
                        MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                        MaterialIndex = matIndex,
                        LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                    };

                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject((Rhino.DocObjects.Custom.CustomMeshObject)(gems[g] as GemObject));
                    bool qq = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gems[g].GetId(), oA2, true);
                }

                // Every gem id, new or existing, is appended; the head loop reads index i from 0,
                // so gem g's id lands at index g only when this list starts empty.
                cfa7b7bb69ad28f66cc07a85cc08adf18.Add(gems[g].GetId());
            }

            List<HeadObject> finalHeadObjects = new List<HeadObject>();
            //Create heads
            for (int i = 0; i < ca3d9aa53237b0fffa5dcf4664397ed1a.Count; i++)
            {
                // The loop runs over the count of ca3d9aa53237b0fffa5dcf4664397ed1a but indexes
                // c363f84be728f0ef16c80ef446f2bf6f2, cfa7b7bb69ad28f66cc07a85cc08adf18 and added
                // with the same i, so all of them must have at least that many entries.
                List<HeadObject> headAux = c363f84be728f0ef16c80ef446f2bf6f2[i].CreateHeadObjects(cfa7b7bb69ad28f66cc07a85cc08adf18[i]);

                // On failure the gem at i is deleted if this call inserted it; gems that were
                // already in the document are left alone.
                if (headAux == null)
                {
                    if (added[i])
                    {
                        bool qe = RhinoDoc.ActiveDoc.Objects.Delete(cfa7b7bb69ad28f66cc07a85cc08adf18[i], true);
                    }

                    return false;
                }

                finalHeadObjects.AddRange(headAux);
            }

            // The undo record opens only after the gems are inserted, so it covers the heads and
            // groups but not the gem insertions.
            uint currentTimeStamp = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCreating_Heads);

            //Add the heads to the doc
            Dictionary<Guid, List<HeadObject>> dictionaryGemGuid_HeadObjects = new Dictionary<Guid, List<HeadObject>>();
            foreach (HeadObject h in finalHeadObjects)
            {
                // Unlike CreateHeads, the head's brep geometry is passed along with the object.
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(h, h.BrepGeometry);

                Rhino.DocObjects.ObjectAttributes oA2 = new Rhino.DocObjects.ObjectAttributes { MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject };
                int matIndex1 = LibraryMaterial.GetRhinoIndexMaterialByMaterial(c0501afed410f09664047562f698e0844.Material, true);
                oA2.MaterialIndex = matIndex1;

                oA2.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
                bool zz = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(h.Id, oA2, true);

                if (dictionaryGemGuid_HeadObjects.ContainsKey(h.GetMotherID()))
                {
                    dictionaryGemGuid_HeadObjects[h.GetMotherID()].Add(h);
                }
                else
                {
                    dictionaryGemGuid_HeadObjects.Add(h.GetMotherID(), new List<HeadObject> { h });
                }
            }

            //baking groups
            foreach (KeyValuePair<Guid, List<HeadObject>> pair in dictionaryGemGuid_HeadObjects)
            {
                List<HeadObject> holdersNeighbors = pair.Value;
                foreach (HeadObject h1 in holdersNeighbors)
                {
                    h1.OtherObjects = new List<Guid>();
                    foreach (HeadObject h2 in holdersNeighbors)
                    {
                        if (h1 != h2)
                        {
                            h1.OtherObjects.Add(h2.Id);
                        }
                    }

                    RhinoDoc.ActiveDoc.Groups.Add(new List<Guid>(h1.OtherObjects) { h1.Id });
                }
            }

            // Attributes and grouping follow the same steps as in CreateHeads, and the record is
            // closed before returning true.
            RhinoDoc.ActiveDoc.EndUndoRecord(currentTimeStamp);
            return true;
        }
        #endregion
    }
}
