/*
 * Carries one large web-service payload: a nullable flag plus about fifty independent record
 * collections, each typed by its own Udt record class, bundled on a single object that derives
 * from KWebServiceBase. There is no behaviour here, only auto-implemented public properties, so
 * callers fill whichever collections they need and the serializer carries them across the wire. No
 * property is initialised, so any collection left unset stays null and receivers must handle null
 * as well as empty. Nothing links the collections to each other in this class; any relation
 * between their records lives in the record types or in the code that builds and reads them.
 */
using JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1;
using JALNOLIO.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.DataObject.Base;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.WebService.COMPASS.Revision2_0_1
{
    /// <summary>
    /// Both serialization attributes are applied: with DataContractSerializer only the members
    /// marked DataMember travel, in data-contract order, while serializers that honour Serializable
    /// work on the compiler-generated backing fields instead. Any new property must therefore carry
    /// DataMember to take part in the contract. Each collection is declared as IEnumerable, so the
    /// serializer enumerates whatever sequence was assigned at the moment of serialization; a
    /// deferred query assigned here runs at that point rather than when it was set.
    /// GroupSimulationPrm and UchiwakeGroupSimulationPrm share one element type, so the property
    /// chosen is the only thing that separates those two record sets.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WsCPCollection : KWebServiceBase
    {
        #region プロパティ

        /// <summary>
        /// Declared as nullable, so null, true and false are three distinct states and an unset
        /// flag is not the same as false; code reading it has to decide what null means instead of
        /// treating it as a plain bool. Like every other member it has no initialiser and keeps its
        /// default of null until set.
        /// </summary>
        [DataMember]
        public bool? IsCompass { get; set; }

        /// <summary>
        /// アクセスログ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtAccessLog> AccesLog { get; set; }

        /// <summary>
        /// 物件情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBukenInf> BukenInf { get; set; }

        /// <summary>
        ///物件情報リンク工事
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBukenDALRIVOInf> BukenDALRIVOInf { get; set; }

        /// <summary>
        /// 物件設定
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBukenSetei> BukenSetei { get; set; }

        /// <summary>
        /// 物件設定明細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBukenSeteiDetail> BukenSeteiDetail { get; set; }

        /// <summary>
        /// 分析比較表
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBunsekiHikakuhyo> BunsekiHikakuhyo { get; set; }

        /// <summary>
        /// 分析表
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBunsekihyo> Bunsekihyo { get; set; }

        /// <summary>
        /// 分析表各者情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBunsekihyoKaishaInf> BunsekihyoKaishaInf { get; set; }

        /// <summary>
        /// 受渡条件情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDatJoken> DatJoken { get; set; }

        /// <summary>
        /// 受渡条件情報詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDatJokenDetail> DatJokenDetail { get; set; }

        /// <summary>
        /// 概要分析情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyoBunsekiJoho> GaiyoBunsekiJoho { get; set; }

        /// <summary>
        /// 原単位情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGentaniJoho> GentaniJoho { get; set; }

        /// <summary>
        /// グループシミュレーションパラメータ
        /// 概要
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGroupSimulationPrm> GroupSimulationPrm { get; set; }

        /// <summary>
        /// 端数区分
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHasuKbn> HasuKbn { get; set; }

        /// <summary>
        /// 端数区分詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHasuKbnDetail> HasuKbnDetail { get; set; }

        /// <summary>
        /// 意匠
        /// </summary>
        [DataMember]
        public IEnumerable<UdtIshikiDetail> IshikiDetail { get; set; }

        /// <summary>
        /// 鑑
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKagami> Kagami { get; set; }

        /// <summary>
        /// 項目名詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKohiDetail> KohiDetail { get; set; }

        /// <summary>
        /// リンク明細項目名詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtLinkMeisaiDetail> LinkMeisaiDetail { get; set; }

        /// <summary>
        /// リンク明細情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtLinkMeisaiInf> LinkMeisaiInf { get; set; }

        /// <summary>
        /// リンク明細摘要
        /// </summary>
        [DataMember]
        public IEnumerable<UdtLinkMeisaiTekiyo> LinkMeisaiTekiyo { get; set; }

        /// <summary>
        /// 明細項目名詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMeisaiDetail> MeisaiDetail { get; set; }

        /// <summary>
        /// 明細付属詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMeisaiFuzokuDetail> MeisaiFuzokuDetail { get; set; }

        /// <summary>
        /// 明細情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMeisaiInf> MeisaiInf { get; set; }

        /// <summary>
        /// 明細摘要
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMeisaiTekiyo> MeisaiTekiyo { get; set; }

        /// <summary>
        /// 文書番号マスターの登録
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBangoType> BangoType { get; set; }

        /// <summary>
        /// 内訳記号マスターの登録
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstUchiwakeKigo> MstUchiwakeKigo { get; set; }

        /// <summary>
        /// 出力備考
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPrintBikoSetei> PrintBikoSetei { get; set; }

        /// <summary>
        /// 出力意匠
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPrintIshikiSetei> PrintIshikiSetei { get; set; }

        /// <summary>
        /// 出力階層
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPrintKaisoSetei> PrintKaisoSetei { get; set; }

        /// <summary>
        /// 出力明細設定
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPrintSetei> PrintSetei { get; set; }

        /// <summary>
        /// 出力明細設定詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPrintSeteiDetail> PrintSeteiDetail { get; set; }

        /// <summary>
        /// 設備シミュレーション
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSetsubiSimulationInf> SetsubiSimulationInf { get; set; }

        /// <summary>
        /// 下見積業者
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShitamitsumoriGyoshaInf> ShitamitsumoriGyoshaInf { get; set; }

        /// <summary>
        /// 諸経費
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShokeihiShosai> ShokeihiShosai { get; set; }

        /// <summary>
        /// 総括
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSokatsuHeiretsu> SokatsuHeiretsu { get; set; }

        /// <summary>
        /// 総括
        /// 平列内訳
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSokatsuHeiUchiKg> SokatsuHeiUchiKg { get; set; }

        /// <summary>
        /// 総括棟
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSokatsuTou> SokatsuTou { get; set; }

        /// <summary>
        /// 総括棟内訳
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSokatsuTouUchiKg> SokatsuTouUchiKg { get; set; }

        /// <summary>
        /// 総括棟内訳詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSokatsuTouUchiwake> SokatsuTouUchiwake { get; set; }

        /// <summary>
        /// 総括内訳
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSokatsuUchiwake> SokatsuUchiwake { get; set; }

        /// <summary>
        /// 単位
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTani> Tani { get; set; }

        /// <summary>
        /// 内訳詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtUchiwakeDetail> UchiwakeDetail { get; set; }

        /// <summary>
        /// グループシミュレーションパラメータ
        /// 内訳
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGroupSimulationPrm> UchiwakeGroupSimulationPrm { get; set; }

        /// <summary>
        /// 内訳情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtUchiwakeInf> UchiwakeInf { get; set; }

        /// <summary>
        /// 内訳経費情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtUchiwakeKeihiInf> UchiwakeKeihiInf { get; set; }

        /// <summary>
        /// 労務情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtUchiwakeRomuInf> UchiwakeRomuInf { get; set; }

        /// <summary>
        /// 内訳摘要
        /// </summary>
        [DataMember]
        public IEnumerable<UdtUchiwakeTekiyo> UchiwakeTekiyo { get; set; }

        /// <summary>
        /// 様式詳細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYokoDetail> YokoDetail { get; set; }

        /// <summary>
        /// 様式情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYokosho> Yokosho { get; set; }

        #endregion
    }
}
