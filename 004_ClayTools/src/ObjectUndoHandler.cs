using System;

using System.Collections.Generic;



using Rhino;



namespace ClayTools

{

    internal static class ObjectUndoHandler

    {



        /// <summary>

        /// Called on undo; shows the objects listed in the undo record's tag.

        /// </summary>

        /// <param name="sender">The sender.</param>

        /// <param name="e">The <see cref="Rhino.Commands.CustomUndoEventArgs"/> instance containing the event data.</param>

        public static void ShowObjectsOnUndo(object sender, Rhino.Commands.CustomUndoEventArgs e)

        {

            // Expects Tag to be a List of object ids. Any other tag type makes the cast null and
            // the foreach throws. false means the ids are not ignored when hidden objects are
            // locked out.
            foreach (var objectId in e.Tag as List<System.Guid>)

                e.Document.Objects.Show(objectId, false);

        }

    }

}
