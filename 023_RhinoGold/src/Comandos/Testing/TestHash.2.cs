/*
 * Testing command that lets the user pick a file and prints its SHA-512 digest to the Rhino
 * command line.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Rhino.UI;

namespace RhinoGold.Comandos.Testing
{
    [Guid("e059b8ce-84fb-4de1-baa2-651fa583a525")]

    public class TestHash : Command
    {
        private static TestHash _Command;

        public TestHash()
        {
            _Command = this;
        }

        public static TestHash Instance
        {
            get { return _Command; }
        }

        ///<summary>The command name as it appears on the Rhino command line.</summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comTestHash; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comTestHash;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            OpenFileDialog open = new OpenFileDialog();
            // Cancelling the dialog skips the hash, and the command still returns Success.
            if (open.ShowDialog()== System.Windows.Forms.DialogResult.OK)
            {
              // The whole file is read into memory before hashing, so memory use grows with the
              // file size.
              var file =  System.IO.File.ReadAllBytes(open.FileName);
                // BitConverter.ToString prints the 64-byte digest as hyphen-separated hex pairs,
                // for example "0A-1B-...", which is 191 characters.
                using (var sha = new SHA512CryptoServiceProvider())
                 {  RhinoApp.WriteLine(BitConverter.ToString(sha.ComputeHash(file))); }



            }
          
            return Result.Success;
        }
    }
}
