namespace K_BH_COMMON_LIB.Constant
{
    /// <summary>
    /// サービスの処理ステータス（応答ヘッダー x-status の値）
    /// </summary>
    public static class ServiceStatusConstant
    {
        public static class STATUS_OK_NG
        {
            public const string OK = "OK";
            public const string NG = "NG";
            public const string _OK = "OK";
            public const string _NG = "NG";
        }

        public static class Z010_GET_HANYO_NAME_LIST
        {
            public const string OK = "OK";
            public const string NG = "NG";
            public const string OK_DATA = "OK_DATA";
            public const string ERROR_NO_DATA = "ERROR_NO_DATA";
            public const string SUCCESS = "SUCCESS";
            public const string SYORI_SIPPAI = "SYORI_SIPPAI";
        }

        public static class J010_ShiageSuryo
        {
            public const string SUCCESS = "SUCCESS";
            public const string SYORI_SIPPAI = "SYORI_SIPPAI";
        }

        public static class K010_KUTAISURYO
        {
            public const string SUCCESS = "SUCCESS";
            public const string SYORI_SIPPAI = "SYORI_SIPPAI";
        }

        public static class P010_GET_PRINTOUT_DATALIST
        {
            public const string RUN_SUCCESS = "RUN_SUCCESS";
            public const string RUN_FALSE = "RUN_FALSE";
        }

        public static class Z010_CREATE_DATA_TREE
        {
            public const string OK = "OK";
            public const string NG = "NG";
        }
    }
}
