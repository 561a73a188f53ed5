/*
 * Exposes two embedded PNG images, and every property read builds a new Bitmap from the assembly
 * manifest.
 */
using System.Drawing;

namespace Evnevo.CSAMED.Properties
{
    /// <summary>
    /// 埋め込みの画像リソース
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap IconPDF
        {
            get { return Load("IconPDF.png"); }
        }

        internal static Bitmap HintIconWhite
        {
            get { return Load("HintIconWhite.png"); }
        }

        private static Bitmap Load(string name)
        {
            // A missing resource gives a null stream and the Bitmap constructor throws. The stream
            // stays open because the Bitmap keeps reading from it.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Evnevo.CSAMED.Properties." + name));
        }
    }
}
