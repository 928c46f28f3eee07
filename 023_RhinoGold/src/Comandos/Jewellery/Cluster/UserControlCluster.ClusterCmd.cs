using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra.Objects;
using System;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Cluster
{
    using Transform = Rhino.Geometry.Transform;
    public partial class UserControlCluster : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Delegate to validation to filter only gems that belongs to the current cluster
        /// 
        /// <br />
        /// <br />
        /// Delegado para validação de filtro de apenas pedras que pertencem a este cluster
        /// </summary>
        /// <param name="rhinoObject"></param>
        /// <returns></returns>
        private bool IsClusterMember(RhinoObject rhinoObject) => gemSelector.IGemsID.Contains(rhinoObject.Id);

        private sealed class GemObjectHolder
        {
            public GemObject Gem;

            /// <summary>
            /// Acts on the active document, not necessarily the one the panel was opened for. With
            /// false the original gem stays, so the result is the id of a new transformed copy, or
            /// Guid.Empty if the transform failed.
            /// </summary>
            internal Guid TransformGem(Transform xform) => Rhino.RhinoDoc.ActiveDoc.Objects.Transform(Gem, xform, false);
        }

    }// Class

    /// <summary>
    ///  The available commands. A command derived of this class represents a single function
    ///  that can be invoked in a number of ways (see Rhino Commands. for more details).
    ///
    ///  <br />
    ///  <br />
    ///  Os comandos disponíveis. Um comando derivado desta classe representa uma única função,
    ///  que pode ser invocada de várias maneiras (consulte Comandos do Rhino para obter mais detalhes).
    /// </summary>

    [System.Runtime.InteropServices.Guid("f32a5481-5cc8-464f-abfb-17a2d2ceac59")]
    [CommandTrackingInfo(HasUI = true)]
    public class ClusterCmd : Rhino.Commands.Command
    {
        public ClusterCmd()
        {
            // TheCommand stays null until Rhino constructs this command, and the last instance
            // constructed wins.
            _instance = this;
        }

        ///<summary>The command.</summary> 
        public static ClusterCmd TheCommand { get => _instance; }
        private static ClusterCmd _instance;

        public override string EnglishName
        {
            get { return RGLocalization.Common.comCluster; }
        }

        public override string LocalName => RGLocalization.Localize.comCluster;

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {          
           // A new panel is built on every run. The result depends only on the command manager's
           // answer, and doc and mode are not used.
           return RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlCluster(),false) ? Rhino.Commands.Result.Success:Rhino.Commands.Result.Failure;
        }
    }
}
