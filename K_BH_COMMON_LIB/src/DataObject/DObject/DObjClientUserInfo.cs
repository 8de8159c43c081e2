namespace K_BH_COMMON_LIB.DataObject.DObject
{
    /// <summary>
    /// クライアント利用者情報（シングルトン）
    /// </summary>
    public class DObjClientUserInfo
    {
        /// <summary>
        /// 唯一のインスタンス
        /// </summary>
        public static DObjClientUserInfo Instance { get; } = new DObjClientUserInfo();

        /// <summary>
        /// システム名
        /// </summary>
        public string SysName { get; set; }
    }
}
