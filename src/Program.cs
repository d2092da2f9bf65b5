/*
 * Checks eight fixed folder paths in turn and recursively deletes the first one that exists, then
 * exits, using no arguments, shared state or output.
 */
using System.Dynamic;
using System.IO;

namespace lorriRel
{
    /// <summary>
    /// Pre-install cleanup: removes a leftover FundamentalCards folder from a talviTix Pro install
    /// on drives C to F, if one exists.
    /// </summary>
    class Program
    {
        #region Functions and Methods
        /// <summary>
        /// Reads nothing from args, since every path is hard-coded, so covering another drive or
        /// location means adding another branch.
        /// </summary>
        static void Main(string[] args)
        {
            // Order matters: Program Files paths on C to F come before drive-root paths, and the
            // else-if chain stops after one deletion. If copies exist under both C:\Program Files
            // and D:\, only the C one is removed. Passing true also deletes all contained files
            // and subfolders.
            if (Directory.Exists(@"C:\Program Files\talviTix Pro\FundamentalCards"))
                Directory.Delete(@"C:\Program Files\talviTix Pro\FundamentalCards", true);

            else if (Directory.Exists(@"D:\Program Files\talviTix Pro\FundamentalCards"))
                Directory.Delete(@"D:\Program Files\talviTix Pro\FundamentalCards", true);

            else if (Directory.Exists(@"E:\Program Files\talviTix Pro\FundamentalCards"))
                Directory.Delete(@"E:\Program Files\talviTix Pro\FundamentalCards", true);

            else if (Directory.Exists(@"F:\Program Files\talviTix Pro\FundamentalCards"))
                Directory.Delete(@"F:\Program Files\talviTix Pro\FundamentalCards", true);

            else if (Directory.Exists(@"C:\talviTix Pro\FundamentalCards"))
                Directory.Delete(@"C:\talviTix Pro\FundamentalCards", true);

            else if (Directory.Exists(@"D:\talviTix Pro\FundamentalCards"))
                Directory.Delete(@"D:\talviTix Pro\FundamentalCards", true);

            else if (Directory.Exists(@"E:\talviTix Pro\FundamentalCards"))
                Directory.Delete(@"E:\talviTix Pro\FundamentalCards", true);

            else if (Directory.Exists(@"F:\talviTix Pro\FundamentalCards"))
                Directory.Delete(@"F:\talviTix Pro\FundamentalCards", true);
        }
        #endregion
    }
}
