/*
 * Keeps private file-extension constants for HIS-side paths; the private constructor prevents
 * instances.
 */
namespace Welbetor.IA.iPCS.CENTUMVP.HIS.Wrapper.ODEQ
{
    /// <summary>
    /// HIS側定義のパス情報のクラスです。
    /// </summary>
    public sealed class HisPathInfo
    {
        private const string GR_FILE_EXT = ".grb";
        /// <summary>
        /// CF and preload files share the .sva extension.
        /// </summary>
        private const string CF_FILE_EXT = ".sva";
        private const string PRELOAD_EXT = ".sva";

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        private HisPathInfo()
        {
        }
    }
}
