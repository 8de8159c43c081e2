using SYMETEC_SERVER_LIB.DataBase;
using K_BH_SERVER.Properties;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Runtime.CompilerServices;


namespace K_BH_SERVER.Base
{
    /// <summary>
    /// 基底クラス
    /// </summary>
    public class KServiceBase : SYMETEC_SERVER_LIB.Base.KServiceBase
    {
        /// <summary>
        /// 事務局サーバ用SQL接続コネクションストリング
        /// </summary>
        private const string SQL_SERVER_PASS = ";Password=YOUR_DB_PASSWORD";

        //========RSA秘密鍵==============
        //サーバは鍵ペア保持（秘密鍵で復号）
        private const string clientToServerPrivateKey = "YOUR_CLIENT_TO_SERVER_PRIVATE_KEY_XML";
        private const string serverToClientPublicKey = "<RSAKeyValue><Modulus>1Ppolg2mFKiFWPXBnpvZj4McculPaspsE2pfMDKSL/Q0fmMTVeuZqerkygSQs9yDFBuKrgoOfw0PCnV1dXsaIjYBLHgoH6C1H/VLyqlApsY+0ow3cKywcA/5C4xoDhjkcY+TXlSJfw2sfcz4X/MT+GzSZZp7Zey58yEVOOr2Pbk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// ユーザID
        /// </summary>
        protected string userId { get; private set; }

        /// <summary>
        /// プログラム名
        /// </summary>
        private string programName { get; set; }

        /// <summary>
        /// 会社ID
        /// </summary>
        protected string comId { get; set; }

        /// <summary>
        /// GUID
        /// </summary>
        protected string guid { get; private set; }

        /// <summary>
        /// 各サービスコントラクトの親サービスです。
        /// </summary>
        public KServiceBase()
        {
            System.ServiceModel.Channels.HttpRequestMessageProperty httpRequest = null;
            foreach (object property in OperationContext.Current.IncomingMessageProperties.Values)
            {
                if (property is HttpRequestMessageProperty)
                {
                    httpRequest = property as System.ServiceModel.Channels.HttpRequestMessageProperty;
                }
            }

            this.userId = httpRequest.Headers["x-user-id"];
            this.programName = httpRequest.Headers["x-program-name"];
            this.comId = httpRequest.Headers["x-com-id"];
        }

        /// <summary>
        /// クライアントから送られた、クライアント側秘密鍵暗号文をサーバ側の秘密鍵で復号します。
        /// </summary>
        /// <param name="cipher">暗号　Pass</param>
        /// <returns>復号文　Pass</returns>
        public static string Decrypt(string cipher)
        {
            string privateKey = clientToServerPrivateKey;

            // 渡された xml キーで RSACryptoServiceProvider を作成する
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                // XML からパブリック / プライベート情報にロードする
                rsa.FromXmlString(privateKey);
                byte[] pass = Convert.FromBase64String(cipher);
                // 復号
                pass = rsa.Decrypt(pass, false);
                return Encoding.UTF8.GetString(pass);
            }
        }

        /// <summary>
        /// サーバで送られた文字列暗号文を、クライアント側の公開鍵で暗号化します
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        protected static string Encrypt(string text)
        {
            // xml の公開鍵
            string publicKey = serverToClientPublicKey;

            // 渡された xml キーで RSACryptoServiceProvider を作成する
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                // XML から公開鍵情報をロードする
                rsa.FromXmlString(publicKey);
                byte[] data = Encoding.UTF8.GetBytes(text); //長さの最大値は 117

                // 暗号化
                data = rsa.Encrypt(data, false);
                return Convert.ToBase64String(data); //base64文字列に変換
            }
        }

        /// <summary>
        /// ワンタイムパスワードかどうかをチェックする
        /// </summary>
        /// <returns>true : OK</returns>
        private bool checkOneTimePass()
        {
            if (string.IsNullOrEmpty(this.userId))
            {
                return true; // x-user-id ヘッダーに値が無い場合はOK
            }
            else if (string.IsNullOrEmpty(this.guid))  // guid null又は空の場合
            {
                string message = string.Empty;
            }
            else // ワンタイムないので現時点で使えない
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// ファイル名と、メソッド名を "/" で連結する。
        /// </summary>
        /// <param name="fileName">ファイル名何でも良いので、ファイル名（拡張子なし）</param>
        /// <param name="methodName">メソッド名</param>
        /// <returns></returns>
        private static string createFileMethodName(string fileName, string methodName)
        {
            return string.Join("/", fileName, methodName);
        }

        /// <summary>
        /// データベースアクセスを取得する
        /// </summary>
        /// <param name="procedureName">プロシージャ名</param>
        /// <param name="callerMemberName"></param>
        /// <param name="filePath"></param>
        /// <returns>データベースアクセス</returns>
        protected DataBaseAccess getDataBaseAccess(string procedureName, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string filePath = "")
        {
            DataBaseAccess result = base.getDataBaseAccess(procedureName, Properties.Settings.Default.CONNECTION_STRING + SQL_SERVER_PASS, null);
            return result;
        }

        /// <summary>
        /// 文字列の右端から指定された長さの文字列を返します。
        /// </summary>
        /// <param name="str">取り出す文字列を含む文字列。</param>
        /// <param name="len">取り出す文字数。</param>
        /// <returns>str の右端から指定された長さの文字。</returns>
        private static string Right(string str, int len)
        {
            if (str == null) { return ""; }
            if (str.Length <= len) { return str; }
            return str.Substring(str.Length - len, len);
        }
    }
}
