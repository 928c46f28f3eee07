/*
 * Orders Material objects by comparing their Reference strings, so lists of materials can be
 * sorted by reference.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Collections;
using BelleDor;
using IXVANORRhino;

namespace Icons
{
    internal class MaterialReferenceComparer : IComparer<Material>
    {
        public int Compare(Material x, Material y)
        {
            // This uses the culture-sensitive string CompareTo, and a null x, y or x.Reference
            // throws.
            return (x.Reference.CompareTo(y.Reference));
        }

    }
}
