/*
 * Maps gem shape keys and two status keys to embedded image resources, giving single-gem images
 * from one method and group images from the other. Keys must match exactly, including case. Any
 * unknown key throws a general Exception instead of returning null. Alert and BadSurface return
 * the same resources from both methods.
 */
using System;
using System.Drawing;
namespace Icons
{
	internal static class GemImageLookup
	{
		///<summary>Get Image Resource.</summary>
		public static Image GetGemImage(string file)
		{
			// Covers sixteen numbered shape keys plus Alert and BadSurface. A new shape needs a
			// case here and another in GetGemGroupImage.
			switch (file)
			{
				case "01_baguette":
					return RhinoGold.Properties.Resources._01_baguette;
				case "02_brilliant":
					return RhinoGold.Properties.Resources._02_brilliant;
				case "03_coffin":
					return RhinoGold.Properties.Resources._03_coffin;
				case "04_cushion":
					return RhinoGold.Properties.Resources._04_cushion;
				case "05_emerald":
					return RhinoGold.Properties.Resources._05_emerald;
				case "06_flanders":
					return RhinoGold.Properties.Resources._06_flanders;
				case "07_happy8":
					return RhinoGold.Properties.Resources._07_happy8;
				case "08_heart":
					return RhinoGold.Properties.Resources._08_heart;
				case "09_hexagonal":
					return RhinoGold.Properties.Resources._09_hexagonal;
				case "10_marquise":
					return RhinoGold.Properties.Resources._10_marquise;
				case "11_oval":
					return RhinoGold.Properties.Resources._11_oval;
				case "12_pear":
					return RhinoGold.Properties.Resources._12_pear;
				case "13_princess":
					return RhinoGold.Properties.Resources._13_princess;
				case "14_radiant":
					return RhinoGold.Properties.Resources._14_radiant;
				case "15_triangle":
					return RhinoGold.Properties.Resources._15_triangle;
				case "16_trillion":
					return RhinoGold.Properties.Resources._16_trillion;

				case "Alert":
					return RhinoGold.Properties.Resources.Alert;
				case "BadSurface":
					return RhinoGold.Properties.Resources.BadSurface;
			}
			// Reached for any key that has no case, including null, because a switch on a null
			// string matches none of these cases.
			throw new Exception("Definição de Bitmap não localizada");
		}

		///<summary>Get Group Image Resource.</summary>
		public static Image GetGemGroupImage(string file)
		{
			// Takes the same keys as GetGemImage, but each shape key maps to its _group resource.
			switch (file)
			{
				case "01_baguette":
					return RhinoGold.Properties.Resources._01_baguette_group;
				case "02_brilliant":
					return RhinoGold.Properties.Resources._02_brilliant_group;
				case "03_coffin":
					return RhinoGold.Properties.Resources._03_coffin_group;
				case "04_cushion":
					return RhinoGold.Properties.Resources._04_cushion_group;
				case "05_emerald":
					return RhinoGold.Properties.Resources._05_emerald_group;
				case "06_flanders":
					return RhinoGold.Properties.Resources._06_flanders_group;
				case "07_happy8":
					return RhinoGold.Properties.Resources._07_happy8_group;
				case "08_heart":
					return RhinoGold.Properties.Resources._08_heart_group;
				case "09_hexagonal":
					return RhinoGold.Properties.Resources._09_hexagonal_group;
				case "10_marquise":
					return RhinoGold.Properties.Resources._10_marquise_group;
				case "11_oval":
					return RhinoGold.Properties.Resources._11_oval_group;
				case "12_pear":
					return RhinoGold.Properties.Resources._12_pear_group;
				case "13_princess":
					return RhinoGold.Properties.Resources._13_princess_group;
				case "14_radiant":
					return RhinoGold.Properties.Resources._14_radiant_group;
				case "15_triangle":
					return RhinoGold.Properties.Resources._15_triangle_group;
				case "16_trillion":
					return RhinoGold.Properties.Resources._16_trillion_group;

				// The status keys have no group variant and return the same images as in
				// GetGemImage.
				case "Alert":
					return RhinoGold.Properties.Resources.Alert;
				case "BadSurface":
					return RhinoGold.Properties.Resources.BadSurface;
			}
			// Callers passing an unknown key must handle this exception, because the method never
			// returns null.
			throw new Exception("Definição de Bitmap não localizada");
		}
	}
}
