/*
 * Holds the fixed name-buffer size shared by ODEQ interop structures; the private constructor
 * blocks instantiation.
 */
namespace Welbetor.IA.iPCS.CENTUMVP.HIS.Wrapper.ODEQ
{
    /// <summary>
    /// ODEQ関係の定数定義クラスです。
    /// </summary>    
    public sealed class BkhOdeqConstants
    {
        #region Internal Constants

        /// <summary>
        /// イコンファイル名のサイズです。
        /// NULL文字を含んだサイズです。
        /// </summary>
        private const int EqnFNameLen = 32;

        #endregion

        /// <summary>
        /// Public alias of the private size, used as a constant in OdtChgFile's marshalling
        /// attribute.
        /// </summary>
        public const int EQN_FNAME_LEN = EqnFNameLen;

        #region Constructors

        /// <summary>
        /// ODEQ関係の定数定義クラスのデフォルトコンストラクタです。
        /// </summary>
        private BkhOdeqConstants()
        {

        }

        #endregion Constructors
    }
}
