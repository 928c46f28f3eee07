/*
 * A command that asks the user to pick a file and prints the file's SHA-512 hash to the Rhino
 * command line. Cancelling the dialog prints nothing.
 */
using System;
using System.Security.Cryptography;
using System.IO;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;

using RhinoGold;

namespace RhinoGold.Comandos.Testing
{
	[System.Runtime.InteropServices.Guid("e059b8ce-84fb-4de1-baa2-651fa583a525")]
    public class TestHash : Rhino.Commands.Command
    {
        static TestHash _instance;
        
        public TestHash()
        {
            _instance = this;
        }
        
        public static TestHash Instance
        {
            get { return _instance; }
        }
        
        public override string EnglishName
        {
            get { return RGLocalization.Common.comTestHash; }
        }
        
        public override string LocalName
        {
            get { return RGLocalization.Localize.comTestHash; }
        }

        protected override Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {

            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var fileNameSetup = dlg.FileName;

                // The whole file is read into memory at once, so memory use grows with the file's
                // size.
                var fileData = System.IO.File.ReadAllBytes(fileNameSetup);
                using (var sha512 = new SHA512CryptoServiceProvider())
                {
                    // BitConverter.ToString writes each byte as two uppercase hex digits separated
                    // by hyphens. For the 64-byte digest this gives 64×2 + 63 = 191 characters.
                    var hashStr = BitConverter.ToString(sha512.ComputeHash(fileData));
                    RhinoApp.WriteLine(hashStr);
                }
            }

            
        
		    // Success is returned whether the dialog was confirmed or cancelled.
		    return Result.Success;
        }
    }
}
