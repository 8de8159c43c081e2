/*
 * Bundles many row collections into one serializable message that a client and a web service
 * exchange for this data revision. Every public member is an auto-implemented IEnumerable property
 * marked DataMember, and because the class is marked DataContract, only marked members of this
 * class are written by data contract serialization. No property is initialised, so each collection
 * starts as null and stays null until a caller assigns it. A sender can fill only the collections
 * a call needs, and a receiver has to test each one before enumerating it. The class has no logic,
 * and the properties can be set in any order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JALNOLIO.DataObject.UserDataType;
using JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1;
using JALNOLIO.DataObject.UserDataType.FN.Revision2_0_1;
using SYMETEC_COMMON_LIB.DataObject.Base;

namespace JALNOLIO.DataObject.WebService.FN.Revision2_0_1
{
    /// <summary>
    /// カウンター集計ウェブサービスクラス
    /// </summary>
    [Serializable]
    [DataContract]
    public class WsFNCollection : KWebServiceBase
    {
        /// <summary>
        /// アクセスログファイル
        /// </summary>
        [DataMember]
        public IEnumerable<UdtAccessLog> AccessLog
        {
            // DataMember gives no Name here or on any later property, so the property name becomes
            // the serialized member name. Renaming a property therefore changes the contract that
            // both ends of the service must share.
            get;
            // Every setter is public, and assigning a list stores a reference to it. If a caller
            // keeps that list and changes it before the message is serialized, the change is sent
            // too.
            set;
        }

        /// <summary>
        /// 手動積算数量内訳・見積小口でエクセルコピーを行う時の材積計算に
        /// 利用する部位データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtAutoBui> AutoBui
        {
            // AutoBui and AutoEnzan are separate lists with no key joining them in this class.
            // Nothing here checks that they arrive together or that their rows correspond.
            get;
            set;
        }

        /// <summary>
        /// 手動積算数量内訳・見積小口でエクセルコピーを行う時の材積計算に
        /// 利用する演算データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtAutoEnzan> AutoEnzan
        {
            // Null and empty are different on the wire. A null collection is written as a nil
            // element, while an empty one is written as an element with no items, so a receiver
            // may get either and should treat both deliberately.
            get;
            set;
        }

        /// <summary>
        /// 設計図の場所名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBashoNm> BashoNm
        {
            // Because the declared type is IEnumerable, a deferred sequence such as a LINQ query
            // can be assigned. It runs only when the serializer enumerates it, so its data source
            // must still be usable then, and any exception it throws surfaces during
            // serialization.
            get;
            set;
        }

        /// <summary>
        /// 材積比較印刷の名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiNm> BuiNm
        {
            get;
            set;
        }

        /// <summary>
        /// 積算資料情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiShiryoComInf> BuiShiryoComInf
        {
            get;
            // BuiShiryoComInf and BuiShiryoSuryoInf use different element types. Filling one does
            // not fill the other.
            set;
        }

        /// <summary>
        /// 積算資料記入情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiShiryoSuryoInf> BuiShiryoSuryoInf
        {
            get;
            set;
        }

        /// <summary>
        /// 手動積算数量内訳の部位集計欄の情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiShukeiTateInf> BuiShukeiTateInf
        {
            // BuiShukeiTateInf and BuiShukeiYokoInf have the same summary but different element
            // types. They are independent members and each must be filled from its own list.
            get;
            set;
        }

        /// <summary>
        /// 手動積算数量内訳の部位集計欄の情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiShukeiYokoInf> BuiShukeiYokoInf
        {
            get;
            set;
        }

        /// <summary>
        /// 計算オプション
        /// </summary>
        [DataMember]
        public IEnumerable<UdtCalcOption> CalcOption
        {
            // CalcOption is a sequence rather than a single value, and the class puts no limit on
            // how many rows it holds. Code that expects exactly one option row has to choose or
            // check it itself.
            get;
            set;
        }

        /// <summary>
        /// 積算資料記メモオプション
        /// </summary>
        [DataMember]
        public IEnumerable<UdtCmpstxtOption> CmpstxtOption
        {
            get;
            set;
        }

        /// <summary>
        /// 文書のオプション
        /// </summary>
        [DataMember]
        public IEnumerable<UdtComOption> ComOption
        {
            // ComOption, like the other option lists, has no default. A missing list arrives as
            // null rather than as an empty set of options.
            get;
            set;
        }

        /// <summary>
        /// 代象部位
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDaishoBui> DaishoBui
        {
            get;
            set;
        }

        /// <summary>
        /// 概要ｰ１情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyo1Inf> Gaiyo1Inf
        {
            get;
            set;
        }

        /// <summary>
        /// 概要書・表ナンバーー科目情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyo3KamokuInf> Gaiyo3KamokuInf
        {
            // Gaiyo3KamokuInf and Gaiyo3TypeInf are separate collections. This class does not
            // relate their rows to each other.
            get;
            set;
        }

        /// <summary>
        /// 概要書・表ナンバー－部位情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyo3TypeInf> Gaiyo3TypeInf
        {
            get;
            set;
        }

        /// <summary>
        /// 柱型情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraGataInf> HashiraGataInf
        {
            get;
            set;
        }

        /// <summary>
        /// 部屋形状情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHeyaKeijoInf> HeyaKeijoInf
        {
            get;
            set;
        }

        /// <summary>
        /// 材積比較印刷の部屋名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHeyaNm> HeyaNm
        {
            get;
            set;
        }

        /// <summary>
        /// 材積比較印刷の部屋記号名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHeyaTypeNm> HeyaTypeNm
        {
            get;
            set;
        }

        /// <summary>
        /// 印刷情報情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtInsatsuInf> InsatsuInf
        {
            // InsatsuJun and PrintJunSeteiInf share a summary but hold different element types.
            // They are serialized as two unrelated members, so setting one leaves the other null.
            get;
            set;
        }

        /// <summary>
        /// 印刷順序情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtInsatsuJun> InsatsuJun
        {
            get;
            set;
        }

        /// <summary>
        /// 階構成情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaiKoseiInf> KaiKoseiInf
        {
            get;
            set;
        }

        /// <summary>
        /// 科目鏡セット情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuKagamiInf> KamokuKagamiInf
        {
            get;
            set;
        }

        /// <summary>
        /// 科目階別鏡セット情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuKaiKagamiInf> KamokuKaiKagamiInf
        {
            get;
            set;
        }

        /// <summary>
        /// 科目階数量集計別記情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuKaiShukeiBeshi> KamokuKaiShukeiBeshi
        {
            // The Kamoku aggregation members come in pairs, with and without Kai in the name. Each
            // pair uses different element types, and the class keeps them independent.
            get;
            set;
        }

        /// <summary>
        /// 科目階別数量集計情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuKaiShukeiInf> KamokuKaiShukeiInf
        {
            get;
            set;
        }

        /// <summary>
        /// 科目名情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuNm> KamokuNm
        {
            get;
            set;
        }

        /// <summary>
        /// 数量集計別記情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuShukeiBeshi> KamokuShukeiBeshi
        {
            get;
            set;
        }

        /// <summary>
        /// 科目数量集計情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuShukeiInf> KamokuShukeiInf
        {
            get;
            set;
        }

        /// <summary>
        /// 企画コード別の名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKikakuNm> KikakuNm
        {
            get;
            set;
        }

        /// <summary>
        /// 主要構造部位情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMainusBui> MainusBui
        {
            get;
            set;
        }

        /// <summary>
        /// メモリー部位情報情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMemoryBukenInf> MemoryBukenInf
        {
            get;
            set;
        }

        /// <summary>
        /// メモリー式情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMemoryShiki> MemoryShiki
        {
            // MemoryBukenInf and MemoryShiki are separate sequences with nothing here linking
            // their items.
            get;
            set;
        }

        /// <summary>
        /// 材積比較印刷木材料要項の部屋
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiHeyaInf> MokuzaiHeyaInf
        {
            // The five Mokuzai members each carry their own element type. No ordering or count
            // relation between them is enforced by this class.
            get;
            set;
        }

        /// <summary>
        /// 材積比較印刷木材料要項の本体
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiHontaiInf> MokuzaiHontaiInf
        {
            get;
            set;
        }

        /// <summary>
        /// 材積比較印刷木材料要項の本体企画
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiHontaiKikakuInf> MokuzaiHontaiKikakuInf
        {
            get;
            set;
        }

        /// <summary>
        /// 材積比較印刷木材料要項の頭注
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiTosoInf> MokuzaiTosoInf
        {
            get;
            set;
        }

        /// <summary>
        /// 材積比較印刷木材料要項の頭注企画
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMokuzaiTosoKikakuInf> MokuzaiTosoKikakuInf
        {
            get;
            set;
        }

        /// <summary>
        /// 材積比較印刷の内外部位名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtNaigaiNm> NaigaiNm
        {
            get;
            set;
        }

        /// <summary>
        /// 印刷順序情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPrintJunSeteiInf> PrintJunSeteiInf
        {
            get;
            set;
        }

        /// <summary>
        /// 校正エラー情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtProofErrorInf> ProofErrorInf
        {
            // ProofErrorInf is an ordinary DataMember like the rest. An empty or null value is
            // passed through unchanged, because the class itself never inspects it.
            get;
            set;
        }

        /// <summary>
        /// 繰り返しチェック情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtRepCheck> RepCheck
        {
            get;
            set;
        }

        /// <summary>
        /// 最下目情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSaimokuInf> SaimokuInf
        {
            get;
            set;
        }

        /// <summary>
        /// 仕上げ　D9情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHiroiInf> ShiageD9Meisai
        {
            // The member is named ShiageD9Meisai while its items are UdtShiageHiroiInf. The
            // serialized name follows the property, and each item is written with the data
            // contract of its element type.
            get;
            set;
        }

        /// <summary>
        /// 仕上　他制御情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHaitaSeigyo> ShiageHaitaSeigyo
        {
            get;
            set;
        }

        /// <summary>
        /// 仕上　項目別情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaInf> ShiageHeyaInf
        {
            get;
            set;
        }

        /// <summary>
        /// 仕上　呈系情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaTeikeiInf> ShiageHeyaTeikeiInf
        {
            get;
            set;
        }

        /// <summary>
        /// 仕上　種別情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageKbnNm> ShiageKbnNm
        {
            get;
            set;
        }

        /// <summary>
        /// 仕上　登録情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageKbnSeteiInf> ShiageKbnSeteiInf
        {
            // ShiageKbnNm and ShiageKbnSeteiInf are distinct lists. Filling the name list does not
            // supply the setting rows.
            get;
            set;
        }

        /// <summary>
        /// 仕上げ表B-１情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListB1> ShiageListB1
        {
            get;
            set;
        }

        /// <summary>
        /// 仕上げ表B-２情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListB2Kikaku> ShiageListB2Kikaku
        {
            get;
            set;
        }

        /// <summary>
        /// 仕上情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageNm> ShiageNm
        {
            get;
            set;
        }

        /// <summary>
        /// 仕上げタイプリンク情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageTypeLinkInf> ShiageTypeLinkInf
        {
            // ShiageTypeLinkInf stands alone here. Any link it describes to other Shiage rows is
            // not checked by this class.
            get;
            set;
        }

        /// <summary>
        /// ショットＢＩＭ面積情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotBimInf> ShotBimInf
        {
            get;
            set;
        }

        /// <summary>
        /// ショット部位情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotBui> ShotBui
        {
            get;
            set;
        }

        /// <summary>
        /// ショット情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotInf> ShotInf
        {
            // ShotInf, ShotBui and the Shot coordinate lists are independent members. A receiver
            // cannot assume that one being present means the others are.
            get;
            set;
        }

        /// <summary>
        /// ショット混凝情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotKonkyoInf> ShotKonkyoInf
        {
            get;
            set;
        }

        /// <summary>
        /// ショット座標BIM情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotZahyoBimInf> ShotZahyoBimInf
        {
            // ShotZahyoBimInf and ShotZahyoInf have different element types. They are serialized
            // side by side and never merged here.
            get;
            set;
        }

        /// <summary>
        /// ショット座標情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotZahyoInf> ShotZahyoInf
        {
            get;
            set;
        }

        /// <summary>
        /// 集計表情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShukeihyo> Shukeihyo
        {
            // Shukeihyo and ShukeihyoKikaku, like the other Kikaku pairs in this class, are
            // separate collections. Nothing here matches their counts.
            get;
            set;
        }

        /// <summary>
        /// 集計表企画情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShukeihyoKikaku> ShukeihyoKikaku
        {
            get;
            set;
        }

        /// <summary>
        /// 集計名情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShukeiNm> ShukeiNm
        {
            get;
            set;
        }

        /// <summary>
        /// 集計科目名情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShumokuNm> ShumokuNm
        {
            get;
            set;
        }

        /// <summary>
        /// 工事情報に用いる単位名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTani> Tani
        {
            // Tani is an ordinary nullable sequence. A null value is passed through as nil and is
            // not replaced with a default list.
            get;
            set;
        }

        /// <summary>
        /// 建具本体情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguHontaiInf> TateguHontaiInf
        {
            // TateguHontaiInf and TateguHontaiKikakuInf share a summary, as do TateguMawariInf and
            // TateguMawariKikakuInf further down. In each pair the members use different element
            // types and must be filled separately.
            get;
            set;
        }

        /// <summary>
        /// 建具本体情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguHontaiKikakuInf> TateguHontaiKikakuInf
        {
            get;
            set;
        }

        /// <summary>
        /// 建具開口ＢＩＭ情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguKaikoBimInf> TateguKaikoBimInf
        {
            get;
            set;
        }

        /// <summary>
        /// 建具関連情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguKanren> TateguKanren
        {
            get;
            set;
        }

        /// <summary>
        /// 建具廻情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguMawariInf> TateguMawariInf
        {
            // The Serializable attribute sits alongside DataContract. When data contract
            // serialization is used, the DataContract and DataMember markings decide what is
            // written.
            get;
            set;
        }

        /// <summary>
        /// 建具廻情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguMawariKikakuInf> TateguMawariKikakuInf
        {
            get;
            set;
        }

        /// <summary>
        /// バージョン情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtVersionInf> VersionInf
        {
            // VersionInf is just another collection. This class never compares its contents with
            // the Revision2_0_1 namespace it lives in.
            get;
            set;
        }

        /// <summary>
        /// 物件概要情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBukenInf> BukenInf
        {
            // BukenInf is declared last, out of the alphabetical run of the other members. Since
            // no DataMember here sets Order, the serializer writes members in alphabetical order
            // by name, so moving declarations in this file does not change the wire order.
            get;
            set;
        }
    }
}
