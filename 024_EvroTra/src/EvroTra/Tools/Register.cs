using Microsoft.Win32;
using EvroTra.Properties;

namespace EvroTra.Tools
{
    /// <summary>
    /// Alberga la información necesaria del programa en el registro de windows, es propiedad del Usuario actual
    /// </summary>
    public static class Register
    {
        /// <summary>
        /// Almacena una variable en el registro del usuario actual
        /// </summary>
        /// <param name="key">clave de registro</param>
        /// <param name="value">valor de registro</param>
        /// <returns></returns>
        public static bool SaveOnCu(string key, string value)
        {
            // Null or empty values are refused instead of stored, so an empty setting cannot be
            // written through this method.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // The application key is created first if it is missing; if it cannot be created
            // nothing is written.
            if (!CheckRegisterFolderCu())
            {
                return false;
            }
            // The key is reopened with write access because the check above does not hand back its
            // handle.
            var rk = Registry.CurrentUser.OpenSubKey(Resources.AppRegisterDR, true);
            if (rk != null)
            {
                rk.SetValue(key, value);
                rk.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Save bool on my ixvanor register folder
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool SaveOnCu(string key, bool value)
        {
            // Booleans are stored as the resource text for true or false, so readers must compare
            // against those same strings.
            return SaveOnCu(key, value ? Resources.True : Resources.False);
        }

        /// <summary>
        /// Delete item on register
        /// </summary>
        /// <param name="key">clave de registro</param>
        /// <returns></returns>
        public static bool DeleteOnCu(string key)
        {
            if (!CheckRegisterFolderCu())
            {
                return false;
            }
            var rk = Registry.CurrentUser.OpenSubKey(Resources.AppRegisterDR, true);
            if (rk != null)
            {
                // Passing false means a missing value is not an error; deleting an absent key
                // still reports success.
                rk.DeleteValue(key, false);
                rk.Close();
                return true;
            }
            // Reaching here still returns true even though the key could not be opened.
            return true;
        }

        /// <summary>
        /// Almacena una variable en el registro del usuario actual en una subcarpeta
        /// </summary>
        /// <param name="regFolder">la carpeta de registro</param>
        /// <param name="key">clave de registro</param>
        /// <param name="value">valor de registro</param>
        /// <returns></returns>
        public static bool SaveOnCu(string regFolder, string key, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Only the application key is checked or created; regFolder itself must already exist
            // under the current user, otherwise false is returned.
            if (!CheckRegisterFolderCu())
            {
                return false;
            }
            // regFolder is a path from the root of the current user hive, not from the application
            // key.
            var rkCu = Registry.CurrentUser.OpenSubKey(regFolder, true);
            if (rkCu != null)
            {
                rkCu.SetValue(key, value);
                rkCu.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Carga un valor del registro del usuario actual
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string LoadOnCu(string key)
        {
            RegistryKey rk = null;
            try
            {
                // Open failures of these three kinds are swallowed and treated like a missing key,
                // giving an empty result.
                rk = Registry.CurrentUser.OpenSubKey(Resources.AppRegisterDR, false);
            }
            catch (System.ArgumentNullException) { }
            catch (System.ObjectDisposedException) { }
            catch (System.Security.SecurityException) { }
            string value = string.Empty;
            if (rk != null)
            {
                // A missing value yields the empty-string default; any stored type is turned into
                // text with ToString.
                value = rk.GetValue(key, string.Empty).ToString();
            }
            return value;
        }

        /// <summary>
        /// Almacena una variable en el registro de la máquina
        /// </summary>
        /// <param name="key">clave de registro</param>
        /// <param name="value">valor de registro</param>
        /// <returns></returns>
        public static bool SaveOnLm(string key, string value)
        {
            // Local machine writes usually need elevated rights, so every exception, including
            // access denial, becomes false.
            try
            {
                if (string.IsNullOrEmpty(value))
                {
                    return false;
                }
                if (!CheckRegisterFolderLm())
                {
                    return false;
                }
                var rkLm = Registry.LocalMachine.OpenSubKey(Resources.AppRegisterDR, true);
                if (rkLm != null)
                {
                    rkLm.SetValue(key, value);
                    rkLm.Close();
                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Método para cargar una variable en una carpeta determinada de local Machine
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string LoadOnLm(string key)
        {
            try
            {
                var rk = Registry.LocalMachine.OpenSubKey(Resources.AppRegisterDR, false);
                var value = string.Empty;
                if (rk != null)
                {
                    var val = rk.GetValue(key);
                    if (val == null)
                    {
                        return string.Empty;
                    }
                    // The cast assumes a string value; any other stored type throws and is
                    // reported as an empty string by the catch.
                    value = (string)val;
                    rk.Close();
                }
                return value;
            }
            catch (System.Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Check if register folder exists on current user
        /// </summary>
        /// <returns></returns>
        private static bool CheckRegisterFolderCu()
        {
            //Existe
            if (Registry.CurrentUser.OpenSubKey(Resources.AppRegisterDR, true) == null)
            {
                //Crea
                if (Registry.CurrentUser.CreateSubKey(Resources.AppRegisterDR) == null)
                {
                    //No ha sido posible el acceso a Cu
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Check if register folder exists on local machine
        /// </summary>
        /// <returns></returns>
        private static bool CheckRegisterFolderLm()
        {
            // Opening for writing can throw without administrator rights; SaveOnLm catches that.
            if (Registry.LocalMachine.OpenSubKey(Resources.AppRegisterDR, true) == null)
            {
                if (Registry.LocalMachine.CreateSubKey(Resources.AppRegisterDR) == null)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
