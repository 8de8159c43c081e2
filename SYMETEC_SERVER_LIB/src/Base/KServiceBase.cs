using System.ServiceModel.Web;
using SYMETEC_SERVER_LIB.DataBase;

namespace SYMETEC_SERVER_LIB.Base
{
    /// <summary>
    /// サービスの基底クラス
    /// </summary>
    public class KServiceBase
    {
        /// <summary>
        /// 応答ヘッダーのステータス名
        /// </summary>
        private const string STATUS_HEADER = "x-status";

        /// <summary>
        /// データベースアクセスを取得する（接続を開く）
        /// </summary>
        /// <param name="procedureName">プロシージャ名</param>
        /// <param name="connectionString">接続文字列</param>
        /// <param name="fileMethodName">呼び出し元（未使用）</param>
        /// <returns>データベースアクセス</returns>
        protected DataBaseAccess getDataBaseAccess(string procedureName, string connectionString, string fileMethodName)
        {
            return new DataBaseAccess(procedureName, connectionString);
        }

        /// <summary>
        /// 処理ステータスを応答ヘッダー x-status に設定する
        /// </summary>
        /// <param name="status">ステータス</param>
        protected void setStatus(string status)
        {
            WebOperationContext.Current.OutgoingResponse.Headers[STATUS_HEADER] = status;
        }

        /// <summary>
        /// 応答を返す
        /// </summary>
        protected T returnResponse<T>(T response)
        {
            return response;
        }

        /// <summary>
        /// 応答を返す（戻り値なし）
        /// </summary>
        protected void returnResponse()
        {
        }
    }
}
