namespace Welbetor.IA.iPCS.CENTUMVP.HIS.Wrapper.ODEQ
{
    /// <summary>
    /// BKHGRAPHICツール側グラフ関係構造体です
    /// </summary>
    public sealed class BkhGraphic
    {
        #region Constructors

        /// <summary>
        /// BkhGraphicのデフォルトコンストラクタです。
        /// </summary>
        public  BkhGraphic()
        {

        }

        #endregion Constructors
    }
}
