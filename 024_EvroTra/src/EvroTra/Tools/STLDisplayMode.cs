/*
 * Writes a fixed set of named string values into the current user's registry and checks whether a
 * matching display mode is already listed. CreateSTLDisplayMode pairs integer ids and resolves
 * each pair through StringTable.Get into a value name and a value. It hands them, with an optional
 * section suffix, to the string overload of SetRegisterValue. That overload first lets
 * IsRegeditExit open or create the base key, then opens or creates the base key plus the section
 * and writes the value. ExistsSTLDisplayMode only queries the display mode list and does not read
 * what CreateSTLDisplayMode writes.
 */
using System;
using System.Linq;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Commands;
using Microsoft.Win32;
using Rhino.Display;
using Newtonsoft.Json;
using Rhino.Collections;
using Rhino;
using System.Windows.Forms;
using BandGeneration;

namespace EvroTra.Tools
{
    /// <summary>
    /// Holds no fields, so every write reopens its registry keys from Registry.CurrentUser and
    /// calls can be repeated; writing a name that already exists in a key replaces its earlier
    /// value.
    /// </summary>
    public static class STLDisplayMode
    {
        /// <summary>
        /// Writes values in blocks. The first block passes no path, so its values land directly in
        /// the base key. Each later block first reassigns section and then writes into the base key
        /// plus that section. A failing guard skips just one value and the following calls still
        /// run. A registry exception stops the method partway and leaves the earlier writes in
        /// place.
        /// </summary>
        public static void CreateSTLDisplayMode()
        {
            // Each pair is (value-name id, value id). Several value ids recur across many names,
            // such as 21810, 21980, 1512 and 1544, so those names all receive the same text.
            SetRegisterValue(21777, 21810);
            SetRegisterValue(21813, 21810);
            SetRegisterValue(21844, 21810);
            SetRegisterValue(21873, 21810);
            SetRegisterValue(21892, 21810);
            SetRegisterValue(21935, 21980);
            SetRegisterValue(21983, 21980);
            SetRegisterValue(22034, 21980);
            SetRegisterValue(22063, 22074);
            SetRegisterValue(9036, 22079);
            SetRegisterValue(22086, 21980);
            SetRegisterValue(22115, 21980);
            SetRegisterValue(22148, 21980);
            SetRegisterValue(22179, 21980);
            SetRegisterValue(22218, 1544);
            SetRegisterValue(22235, 22256);

            // The string overload appends the section text verbatim to the base path, so any
            // separator between them must already be part of the looked-up texts. The same
            // variable is reassigned for each later block.
            string section = StringTable.Get(22360);
            SetRegisterValue(22329, 21810, section);
            SetRegisterValue(22389, 21810, section);
            SetRegisterValue(22406, 21810, section);
            SetRegisterValue(22423, 21980, section);
            SetRegisterValue(22442, 21810, section);
            SetRegisterValue(22469, 21980, section);
            SetRegisterValue(22496, 21980, section);
            SetRegisterValue(22523, 21980, section);
            SetRegisterValue(22542, 22561, section);
            SetRegisterValue(22566, 21980, section);
            SetRegisterValue(22603, 22632, section);
            SetRegisterValue(22637, 1544, section);
            SetRegisterValue(22668, 22697, section);
            SetRegisterValue(22704, 21980, section);
            SetRegisterValue(22741, 22770, section);
            SetRegisterValue(22781, 1544, section);
            SetRegisterValue(22810, 22825, section);
            SetRegisterValue(22844, 22859, section);
            SetRegisterValue(22878, 22893, section);
            SetRegisterValue(22908, 1512, section);
            SetRegisterValue(22925, 22946, section);
            SetRegisterValue(22969, 22992, section);
            SetRegisterValue(23015, 23038, section);
            SetRegisterValue(23061, 22992, section);
            SetRegisterValue(23086, 23038, section);
            SetRegisterValue(StringTable.Get(23111), "", section);
            SetRegisterValue(23144, 1544, section);
            SetRegisterValue(23179, 1512, section);
            SetRegisterValue(23212, 1512, section);
            SetRegisterValue(23241, 1544, section);
            SetRegisterValue(23264, 1544, section);
            SetRegisterValue(23291, 21980, section);
            SetRegisterValue(23314, 21810, section);
            SetRegisterValue(23351, 21810, section);
            SetRegisterValue(23392, 21810, section);
            SetRegisterValue(23429, 21810, section);
            SetRegisterValue(23470, 21810, section);
            SetRegisterValue(23499, 1544, section);
            SetRegisterValue(23540, 1544, section);
            SetRegisterValue(23577, 1544, section);
            SetRegisterValue(23608, 23639, section);
            SetRegisterValue(23644, 23687, section);
            SetRegisterValue(23690, 23731, section);
            SetRegisterValue(23754, 22770, section);
            SetRegisterValue(23789, 23820, section);
            SetRegisterValue(23843, 1512, section);
            SetRegisterValue(23862, 1512, section);
            SetRegisterValue(23881, 21980, section);
            SetRegisterValue(23908, 1544, section);

            // From here on, every write goes to the new section until the next reassignment;
            // values already written under the previous section stay as they are.
            section = StringTable.Get(23948);
            SetRegisterValue(23921, 21980, section);
            SetRegisterValue(23965, 21980, section);
            SetRegisterValue(24000, 21980, section);
            SetRegisterValue(24031, 22770, section);
            SetRegisterValue(24050, 22770, section);
            SetRegisterValue(24073, 21810, section);
            SetRegisterValue(24098, 21980, section);
            SetRegisterValue(24133, 21980, section);
            SetRegisterValue(24172, 21980, section);
            SetRegisterValue(24197, 1544, section);
            SetRegisterValue(24224, 24259, section);
            SetRegisterValue(24262, 23687, section);
            SetRegisterValue(24307, 1544, section);

            section = StringTable.Get(24379);
            SetRegisterValue(24348, 21810, section);
            SetRegisterValue(24414, 21810, section);
            SetRegisterValue(24441, 21980, section);

            section = StringTable.Get(24487);
            // These names are written again under the section from id 25146 with the same name
            // ids. Because that is a different key, both copies are kept. For example, name 24552
            // gets value 21980 here and 21810 there, and name 9158 gets 24591 here and 1544 there.
            SetRegisterValue(24466, 21980, section);
            SetRegisterValue(24552, 21980, section);
            SetRegisterValue(9069, 23731, section);
            SetRegisterValue(9158, 24591, section);
            SetRegisterValue(9084, 23820, section);
            SetRegisterValue(1184, 1544, section);
            SetRegisterValue(24598, 22697, section);
            SetRegisterValue(24627, 1544, section);

            section = StringTable.Get(24740);
            SetRegisterValue(24648, 24665, section);
            SetRegisterValue(24829, 24848, section);
            SetRegisterValue(24921, 24944, section);
            SetRegisterValue(24951, 23687, section);
            SetRegisterValue(24960, 24969, section);
            SetRegisterValue(24974, 1544, section);
            SetRegisterValue(24985, 1544, section);
            SetRegisterValue(24996, 1544, section);
            SetRegisterValue(25007, 1512, section);
            SetRegisterValue(25026, 1512, section);
            SetRegisterValue(25045, 21810, section);
            SetRegisterValue(25064, 25083, section);

            section = StringTable.Get(25146);
            // Mirrors the block at 110 under another section. Only names 24552, 9069 (25209
            // instead of 23731) and 9158 get different values; the other five match.
            SetRegisterValue(24466, 21980, section);
            SetRegisterValue(24552, 21810, section);
            SetRegisterValue(9069, 25209, section);
            SetRegisterValue(9158, 1544, section);
            SetRegisterValue(9084, 23820, section);
            SetRegisterValue(1184, 1544, section);
            SetRegisterValue(24598, 22697, section);
            SetRegisterValue(24627, 1544, section);

            section = StringTable.Get(25249);
            SetRegisterValue(25228, 21810, section);
            SetRegisterValue(25268, 21980, section);
            SetRegisterValue(25299, 21980, section);
            SetRegisterValue(25326, 23687, section);
            // Name 24627 with value 1544 is written a third time here, into yet another section,
            // so one copy exists per section rather than one overwritten value.
            SetRegisterValue(24627, 1544, section);
            SetRegisterValue(25355, 25380, section);
            SetRegisterValue(25397, 23687, section);
            SetRegisterValue(25418, 25449, section);
            SetRegisterValue(25464, 25487, section);
            SetRegisterValue(25510, 25539, section);
            SetRegisterValue(25556, 25587, section);
            SetRegisterValue(25602, 23731, section);
            SetRegisterValue(25625, 25654, section);
            SetRegisterValue(25671, 25702, section);
            SetRegisterValue(25715, 23731, section);
            SetRegisterValue(25738, 25539, section);
            SetRegisterValue(25767, 21980, section);
            SetRegisterValue(25790, 25817, section);
            SetRegisterValue(25826, 25847, section);
            SetRegisterValue(25850, 24259, section);
            SetRegisterValue(25877, 25906, section);
            SetRegisterValue(25911, 22770, section);
            SetRegisterValue(25934, 25955, section);
            SetRegisterValue(25970, 1544, section);
            SetRegisterValue(25991, 26034, section);
            SetRegisterValue(26039, 21980, section);
            SetRegisterValue(26072, 1544, section);
            SetRegisterValue(26111, 1544, section);

            section = StringTable.Get(26177);
            SetRegisterValue(26152, 21980, section);
            SetRegisterValue(26194, 21980, section);
            SetRegisterValue(26221, 21980, section);
            SetRegisterValue(26246, 21980, section);
            SetRegisterValue(26273, 21810, section);
            SetRegisterValue(26296, 21980, section);
            SetRegisterValue(26313, 1512, section);
            SetRegisterValue(26346, 24259, section);
            SetRegisterValue(26361, 22697, section);
            SetRegisterValue(26378, 22770, section);
            SetRegisterValue(26393, 21980, section);
            SetRegisterValue(26428, 21980, section);
            SetRegisterValue(26457, 21980, section);
            SetRegisterValue(26488, 1544, section);
            SetRegisterValue(26509, 21980, section);
            SetRegisterValue(26546, 26569, section);
            SetRegisterValue(26574, 24259, section);
            SetRegisterValue(26597, 26620, section);
            SetRegisterValue(26643, 21980, section);
            SetRegisterValue(26682, 21980, section);

            section = StringTable.Get(26758);
            SetRegisterValue(26725, 21980, section);
            SetRegisterValue(26793, 21980, section);
            SetRegisterValue(26828, 21810, section);
            SetRegisterValue(26855, 21980, section);
            SetRegisterValue(26888, 1512, section);
            SetRegisterValue(26923, 1512, section);
            SetRegisterValue(26950, 1512, section);
            SetRegisterValue(26977, 1512, section);
            SetRegisterValue(27004, 21980, section);
            SetRegisterValue(27033, 22770, section);
            SetRegisterValue(27050, 21980, section);
            SetRegisterValue(27077, 22770, section);
            SetRegisterValue(27096, 22770, section);
            SetRegisterValue(27115, 22770, section);
            SetRegisterValue(27134, 21980, section);
            SetRegisterValue(27163, 27194, section);
            SetRegisterValue(27199, 27194, section);
            SetRegisterValue(27222, 27194, section);
            SetRegisterValue(27245, 27194, section);
            SetRegisterValue(27268, 21810, section);
            SetRegisterValue(27287, 21980, section);
            SetRegisterValue(27316, 21980, section);
            SetRegisterValue(27357, 21980, section);
            SetRegisterValue(27392, 24259, section);
            SetRegisterValue(27419, 1544, section);
            SetRegisterValue(27448, 1544, section);
            SetRegisterValue(27483, 1512, section);
            SetRegisterValue(27520, 1544, section);
            SetRegisterValue(27559, 1544, section);
            SetRegisterValue(27596, 1544, section);
            SetRegisterValue(27643, 22770, section);
            SetRegisterValue(27662, 22770, section);
            SetRegisterValue(27691, 22770, section);
            SetRegisterValue(27732, 27194, section);
            SetRegisterValue(27755, 27194, section);
            SetRegisterValue(27788, 27194, section);

            section = StringTable.Get(27864);
            SetRegisterValue(27833, 21980, section);
            SetRegisterValue(27895, 21980, section);
            SetRegisterValue(27934, 22770, section);
            SetRegisterValue(27961, 1512, section);
            SetRegisterValue(27996, 27194, section);
            SetRegisterValue(28027, 21810, section);
            SetRegisterValue(28054, 21980, section);
            SetRegisterValue(28087, 28128, section);
            SetRegisterValue(28139, 26569, section);
            SetRegisterValue(28170, 1544, section);
            SetRegisterValue(28199, 21810, section);
            SetRegisterValue(28226, 21810, section);
            SetRegisterValue(28263, 21810, section);
            SetRegisterValue(28312, 1544, section);
            SetRegisterValue(28347, 21980, section);
            SetRegisterValue(28390, 23687, section);
            SetRegisterValue(28435, 23687, section);
            SetRegisterValue(28492, 1544, section);
            SetRegisterValue(28537, 1544, section);
            SetRegisterValue(28592, 1544, section);
            SetRegisterValue(28659, 22770, section);
            SetRegisterValue(28686, 28723, section);
            SetRegisterValue(28738, 28787, section);

            section = StringTable.Get(28837);
            SetRegisterValue(28802, 21980, section);
            SetRegisterValue(28868, 21810, section);
            SetRegisterValue(28889, 21980, section);
            SetRegisterValue(28922, 22770, section);
            SetRegisterValue(28943, 1512, section);
            SetRegisterValue(28972, 1544, section);
            SetRegisterValue(28993, 27194, section);
            SetRegisterValue(29018, 1544, section);
            SetRegisterValue(29049, 1544, section);

            section = StringTable.Get(29095);
            SetRegisterValue(29076, 24259, section);
            SetRegisterValue(29126, 22697, section);
            SetRegisterValue(29147, 1512, section);
            SetRegisterValue(29168, 21810, section);
            SetRegisterValue(29199, 24259, section);
            SetRegisterValue(29212, 26569, section);
            SetRegisterValue(29227, 24259, section);
            SetRegisterValue(29248, 22697, section);

            section = StringTable.Get(29288);
            SetRegisterValue(29271, 21810, section);
            SetRegisterValue(29329, 21810, section);
            SetRegisterValue(29360, 27194, section);
            SetRegisterValue(29385, 27194, section);

            section = StringTable.Get(29446);
            // The last section block. Once it finishes, every pair in the method has either been
            // written, been skipped by a guard, or thrown and ended the run early.
            SetRegisterValue(29414, 29441, section);
            SetRegisterValue(29483, 1544, section);
            SetRegisterValue(29520, 1512, section);
            SetRegisterValue(29543, 1512, section);
            SetRegisterValue(29566, 1512, section);
            SetRegisterValue(29591, 1512, section);
            SetRegisterValue(29614, 1512, section);
            SetRegisterValue(29637, 1512, section);
            SetRegisterValue(29660, 22770, section);
            SetRegisterValue(29675, 22770, section);
            SetRegisterValue(29690, 22770, section);
            SetRegisterValue(29707, 22770, section);
            SetRegisterValue(29722, 22770, section);
            SetRegisterValue(29737, 22770, section);
        }

        /// <summary>
        /// Returns true when any display mode from DisplayModeDescription.GetDisplayModes has an
        /// English name containing the text from id 60847, and false for an empty mode list. It is
        /// a substring test, so a mode whose name merely includes that text also counts.
        /// </summary>
        public static bool ExistsSTLDisplayMode()
        {
            var displayModes = DisplayModeDescription.GetDisplayModes();
            // Only the mode name is lowercased, using the current culture; the looked-up text is
            // compared as stored. It therefore has to be lowercase itself to match names
            // regardless of their case.
            return displayModes.Any(s => s.EnglishName.ToLower().Contains(StringTable.Get(60847)));
        }

        /// <summary>
        /// Resolves both ids and forwards them with the path untouched. If either id's text comes
        /// back null or empty, the guards in the string overload drop the pair.
        /// </summary>
        static void SetRegisterValue(int keyId, int valueId, string path = "")
        {
            SetRegisterValue(StringTable.Get(keyId), StringTable.Get(valueId), path);
        }

        /// <summary>
        /// Opens the base key plus path for writing and writes the value; passing a string to
        /// SetValue stores it as a registry string. When the key is absent, it creates it,
        /// including any missing intermediate keys, and writes there. Either handle is closed right
        /// after its single write.
        /// </summary>
        static void SetRegisterValue(string keyName, string keyValue, string path = "")
        {
            // With an empty name or value, nothing is written and no key is opened or created.
            // These checks must therefore stay ahead of the registry calls below.
            if (string.IsNullOrEmpty(keyName)) return;
            if (string.IsNullOrEmpty(keyValue)) return;
            // Runs on every write, so the base key is opened or created once per value. If it
            // can't be obtained, this value is skipped without any report to the caller.
            if (!IsRegeditExit()) return;
            var currentKey = Registry.CurrentUser; string RegistryKey = StringTable.Get(29752) + path;
            // The first write into a new section finds no key here and falls through to
            // CreateSubKey. Later writes into that same section find the key and take the early
            // return.
            var myKey = currentKey.OpenSubKey(RegistryKey, true);
            if (myKey != null)
            {
                myKey.SetValue(keyName, keyValue);
                myKey.Close();
                return;
            }
            // Reached only when the open failed. CreateSubKey also opens the key if it already
            // exists by now, and a null result drops the value without notice.
            var myReg = currentKey.CreateSubKey(RegistryKey);
            if (myReg != null)
            {
                myReg.SetValue(keyName, keyValue);
                myReg.Close();
            }
        }

        /// <summary>
        /// Returns true when the base key can be opened for writing or created, and false only when
        /// creation yields null. Nothing here catches exceptions, so a registry error such as
        /// missing write access propagates through SetRegisterValue up to CreateSTLDisplayMode's
        /// caller.
        /// </summary>
        static bool IsRegeditExit()
        {
            var currentKey = Registry.CurrentUser;
            string RegistryKey = StringTable.Get(29752);
            var myKey = currentKey.OpenSubKey(RegistryKey, true);
            if (myKey == null)
            {
                // Creating the base key on first use means later calls open it directly and skip
                // this branch.
                myKey = currentKey.CreateSubKey(RegistryKey);
                if (myKey == null) return false;
            }
            return true;
        }
    }
}
