using System.Configuration;

namespace K_BH_SERVER.Properties
{
    /// <summary>
    /// アプリケーション設定（値は web.config の applicationSettings）
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// 接続文字列（パスワードはコード側で付加）
        /// </summary>
        [ApplicationScopedSetting]
        public string CONNECTION_STRING => (string)this[nameof(CONNECTION_STRING)];

        /// <summary>
        /// データフォルダ名
        /// </summary>
        [ApplicationScopedSetting]
        public string DIR_DATA => (string)this[nameof(DIR_DATA)];

        /// <summary>
        /// クラウド時のデータサーバ名
        /// </summary>
        [ApplicationScopedSetting]
        public string K_BH_CLOUD_DBSERVER_NAME => (string)this[nameof(K_BH_CLOUD_DBSERVER_NAME)];

        [ApplicationScopedSetting]
        public string ROOT_PATH_FN => (string)this[nameof(ROOT_PATH_FN)];

        [ApplicationScopedSetting]
        public string ROOT_PATH_RC => (string)this[nameof(ROOT_PATH_RC)];

        [ApplicationScopedSetting]
        public string DB_FN_SS_PREFIX => (string)this[nameof(DB_FN_SS_PREFIX)];

        [ApplicationScopedSetting]
        public string DB_RC_SS_PREFIX => (string)this[nameof(DB_RC_SS_PREFIX)];

        /// <summary>
        /// クラウド版かどうか
        /// </summary>
        [ApplicationScopedSetting]
        public bool IS_CLOUD_MODULE => (bool)this[nameof(IS_CLOUD_MODULE)];
    }
}
