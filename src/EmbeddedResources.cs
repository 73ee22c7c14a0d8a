using System.Linq;
using System.Reflection;
using System.Resources;
using System.Drawing;

namespace PPT2VideoUI
{
    partial class EmbeddedResources
    {
        /// <summary>
        /// The static constructor runs once, before the first call to GetBitmap or GetIcon, so
        /// every lookup shares one ResourceManager.
        /// </summary>
        static EmbeddedResources()
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // The base name must match the embedded .resources name, namespace plus folder plus
            // file stem; a mismatch shows up only at lookup time.
            _resourceManager = new ResourceManager("PPT2VideoUI.Resources.Resources", executingAssembly);
        }

        #region Public interface

        /// <summary>
        /// Retrieves bitmap from the embedded resources
        /// </summary>
        /// <param name="resourceName">Bitmap name</param>
        /// <returns>Bitmap instance</returns>
        public static System.Drawing.Bitmap GetBitmap(string resourceName)
        {
            // The cast throws InvalidCastException if the named resource is not a Bitmap.
            return (System.Drawing.Bitmap)Get(resourceName);
        }

        /// <summary>
        /// Retrieves icon from the embedded resources
        /// </summary>
        /// <param name="resourceName">Icon name</param>
        /// <returns>Icon instance</returns>
        public static System.Drawing.Icon GetIcon(string resourceName)
        {
            // The cast throws InvalidCastException if the named resource is not an Icon.
            return (System.Drawing.Icon)Get(resourceName);
        }
        #endregion

        private static object Get(string resourceName)
        {
            return _resourceManager.GetObject(resourceName);
        }

        #region Private static data members
        private static ResourceManager _resourceManager;
        #endregion
    }
}
