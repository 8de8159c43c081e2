namespace SYMETEC_SERVER_LIB.Constant
{
    /// <summary>
    /// ストアドプロシージャ関連の定数
    /// </summary>
    public static class SqlServerConstant
    {
        /// <summary>
        /// ストアドプロシージャの戻り値（RETURN_VALUE）
        /// </summary>
        public static class RETURN_VALUE
        {
            public const int OK_DATA = 0;
            public const int SUCCESS = 0;
            public const int 正常終了 = 0;
            public const int ERROR = -1;
        }
    }
}
