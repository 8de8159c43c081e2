using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.WebService.RC.Revision2_0_1
{
    using JALNOLIO.DataObject.UserDataType;
    using JALNOLIO.DataObject.UserDataType.RC.Revision2_0_1;
    using SYMETEC_COMMON_LIB.DataObject.Base;

    /// <summary>
    /// RC データコレクションクラス
    /// </summary>
    [DataContract]
    public class WsRCCollection : KWebServiceBase
    {
        /// <summary>
        /// UDT 部位開口記号チェック
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKaiKigoCheck> BuiKaiKigoCheck { get; set; }
        
        /// <summary>
        /// UDT 部位開口集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKaiShukei> BuiKaiShukei { get; set; }

        /// <summary>
        /// UDT 部位開口集計定着
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKaiShukeiTeijaku> BuiKaiShukeiTeijaku { get; set; }

        /// <summary>
        /// UDT 部位計上対象設定
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgtConf { get; set; }

        /// <summary>
        /// UDT 部位名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiNm> BuiNm { get; set; }

        /// <summary>
        /// UDT 部位集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiShukei> BuiShukei { get; set; }

        /// <summary>
        /// UDT 部位集計定着
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiShukeiTeijaku> BuiShukeiTeijaku { get; set; }

        /// <summary>
        /// UDT 物件概要
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBukenGaiyo> BukenGaiyo { get; set; }

        /// <summary>
        /// UDT 物件排他
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBukenHaita> BukenHaita { get; set; }

        /// <summary>
        /// UDT 部材集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuzaiShukei> BuzaiShukei { get; set; }

        /// <summary>
        /// UDT 部材集計定着
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuzaiShukeiTeijaku> BuzaiShukeiTeijaku { get; set; }

        /// <summary>
        /// UDT 計算基準名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtCalcKijunNm> CalcKijunNm { get; set; }

        /// <summary>
        /// UDT 地下壁リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtChikakabeList> ChikakabeList { get; set; }

        /// <summary>
        /// UDT 地下壁リストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtChikakabeListIndex> ChikakabeListIndex { get; set; }

        /// <summary>
        /// UDT コンクリート強度
        /// </summary>
        [DataMember]
        public IEnumerable<UdtConKyodo> ConKyodo { get; set; }

        /// <summary>
        /// UDT 土工事拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokojiHiroi> DokojiHiroi { get; set; }

        /// <summary>
        /// UDT 土工事拾い科目
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokojiHiroiKamoku> DokojiHiroiKamoku { get; set; }

        /// <summary>
        /// UDT 土工事一覧
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokojiIchiran> DokojiIchiran { get; set; }

        /// <summary>
        /// UDT 土工事科目
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokojiKamoku> DokojiKamoku { get; set; }

        /// <summary>
        /// UDT 土工事オプション
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokojiOption> DokojiOption { get; set; }

        /// <summary>
        /// UDT 独立基礎リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokuritsuKisoList> DokuritsuKisoList { get; set; }

        /// <summary>
        /// UDT 独立基礎リストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokuritsuKisoListIndex> DokuritsuKisoListIndex { get; set; }

        /// <summary>
        /// UDT エラーリスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtErrorList> ErrorList { get; set; }

        /// <summary>
        /// UDT フック
        /// </summary>
        [DataMember]
        public IEnumerable<UdtFook> Fook { get; set; }

        /// <summary>
        /// UDT 伏図取込条件
        /// </summary>
        [DataMember]
        public IEnumerable<UdtFusezuTorikomiJoken> FusezuTorikomiJoken { get; set; }

        /// <summary>
        /// UDT 外構部位開口集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoBuiKaiShukei> GaikoBuiKaiShukei { get; set; }

        /// <summary>
        /// UDT 外構部位集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoBuiShukei> GaikoBuiShukei { get; set; }

        /// <summary>
        /// UDT 外構部材集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoBuzaiShukei> GaikoBuzaiShukei { get; set; }

        /// <summary>
        /// UDT 外構壁スリット
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoKabeSlit> GaikoKabeSlit { get; set; }

        /// <summary>
        /// UDT 外構開口集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoKaiShukei> GaikoKaiShukei { get; set; }

        /// <summary>
        /// UDT 外構計算
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoKeisan> GaikoKeisan { get; set; }

        /// <summary>
        /// UDT 外構名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoNm> GaikoNm { get; set; }

        /// <summary>
        /// UDT 外構定着プレート部位開口集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoTeichakuPlateBuiKaiShukei> GaikoTeichakuPlateBuiKaiShukei { get; set; }

        /// <summary>
        /// UDT 外構定着プレート計算
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoTeichakuPlateKeisan> GaikoTeichakuPlateKeisan { get; set; }

        /// <summary>
        /// UDT グラウト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGrout> Grout { get; set; }

        /// <summary>
        /// UDT 梁拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariHiroi> HariHiroi { get; set; }

        /// <summary>
        /// UDT 梁基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariKijun> HariKijun { get; set; }

        /// <summary>
        /// UDT 梁リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariList> HariList { get; set; }

        /// <summary>
        /// UDT 梁リストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariListIndex> HariListIndex { get; set; }

        /// <summary>
        /// UDT 梁増打基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariMashiuchiKijun> HariMashiuchiKijun { get; set; }

        /// <summary>
        /// UDT 梁スリーブ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariSleeve> HariSleeve { get; set; }

        /// <summary>
        /// UDT 梁取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariToriInfo> HariToriInfo { get; set; }

        /// <summary>
        /// UDT 梁上増打作成基準値
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariUeMashiuchiSakuseiKijunchi> HariUeMashiuchiSakuseiKijunchi { get; set; }

        /// <summary>
        /// UDT 柱拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraHiroi> HashiraHiroi { get; set; }

        /// <summary>
        /// UDT 柱基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraKijun> HashiraKijun { get; set; }

        /// <summary>
        /// UDT 柱リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraList> HashiraList { get; set; }

        /// <summary>
        /// UDT 柱リストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraListIndex> HashiraListIndex { get; set; }

        /// <summary>
        /// UDT 柱増打基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraMashiuchiKijun> HashiraMashiuchiKijun { get; set; }

        /// <summary>
        /// UDT 柱取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraToriInfo> HashiraToriInfo { get; set; }

        /// <summary>
        /// UDT 地業部位スラブ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtJigyoBuiSlab> JigyoBuiSlab { get; set; }

        /// <summary>
        /// UDT 地業基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtJigyoKijun> JigyoKijun { get; set; }

        /// <summary>
        /// UDT 壁拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeHiroi> KabeHiroi { get; set; }

        /// <summary>
        /// UDT 壁基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeKijun> KabeKijun { get; set; }

        /// <summary>
        /// UDT 壁リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeList> KabeList { get; set; }

        /// <summary>
        /// UDT 壁リストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeListIndex> KabeListIndex { get; set; }

        /// <summary>
        /// UDT 壁増打基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeMashiuchiKijun> KabeMashiuchiKijun { get; set; }

        /// <summary>
        /// UDT 壁スリット
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeSlit> KabeSlit { get; set; }

        /// <summary>
        /// UDT 壁建具
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeTategu> KabeTategu { get; set; }

        /// <summary>
        /// UDT 壁取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeToriInfo> KabeToriInfo { get; set; }

        /// <summary>
        /// UDT 階段拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaidanHiroi> KaidanHiroi { get; set; }

        /// <summary>
        /// UDT 階段基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaidanKijun> KaidanKijun { get; set; }

        /// <summary>
        /// UDT 階段リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaidanList> KaidanList { get; set; }

        /// <summary>
        /// UDT 階段リストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaidanListIndex> KaidanListIndex { get; set; }

        /// <summary>
        /// UDT 階段取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaidanToriInfo> KaidanToriInfo { get; set; }

        /// <summary>
        /// UDT 開口基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaiKijun> KaiKijun { get; set; }

        /// <summary>
        /// UDT 開口集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaiShukei> KaiShukei { get; set; }

        /// <summary>
        /// UDT 開口集計定着
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaiShukeiTeijaku> KaiShukeiTeijaku { get; set; }

        /// <summary>
        /// UDT かんざし計算
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKanzashiKeisan> KanzashiKeisan { get; set; }

        /// <summary>
        /// UDT かんざし集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKanzashiShukei> KanzashiShukei { get; set; }

        /// <summary>
        /// UDT 型枠種別
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKatawakuShubetsu> KatawakuShubetsu { get; set; }

        /// <summary>
        /// UDT 拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKbshikiHiroi> KbshikiHiroi { get; set; }

        /// <summary>
        /// UDT 取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKbshikiToriInfo> KbshikiToriInfo { get; set; }

        /// <summary>
        /// UDT 計算
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKeisan> Keisan { get; set; }

        /// <summary>
        /// UDT 計算条件
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKeisanJoken> KeisanJoken { get; set; }

        /// <summary>
        /// UDT 計算書鉄筋名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKeisanShoTekinNm> KeisanShoTekinNm { get; set; }

        /// <summary>
        /// UDT 計算書雑鉄筋名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKeisanShoZatsuTekinNm> KeisanShoZatsuTekinNm { get; set; }

        /// <summary>
        /// UDT 基礎拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKisoHiroi> KisoHiroi { get; set; }

        /// <summary>
        /// UDT 基礎基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKisoKijun> KisoKijun { get; set; }

        /// <summary>
        /// UDT 基礎取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKisoToriInfo> KisoToriInfo { get; set; }

        /// <summary>
        /// UDT 小口型枠
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKoguchiKatawaku> KoguchiKatawaku { get; set; }

        /// <summary>
        /// UDT 呼称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKosho> Kosho { get; set; }

        /// <summary>
        /// UDT 杭エラーリスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKuiErrorList> KuiErrorList { get; set; }

        /// <summary>
        /// UDT 杭拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKuiHiroi> KuiHiroi { get; set; }

        /// <summary>
        /// UDT 杭リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKuiList> KuiList { get; set; }

        /// <summary>
        /// UDT 躯体区分名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKutaiKbnNm> KutaiKbnNm { get; set; }

        /// <summary>
        /// UDT 躯体材料集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKutaiZairyoShukei> KutaiZairyoShukei { get; set; }

        /// <summary>
        /// UDT LOSS 率
        /// </summary>
        [DataMember]
        public IEnumerable<UdtLossRt> LossRt { get; set; }

        /// <summary>
        /// UDT パラペット拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtParapetHiroi> ParapetHiroi { get; set; }

        /// <summary>
        /// UDT パラペットリスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtParapetList> ParapetList { get; set; }

        /// <summary>
        /// UDT パラペットリストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtParapetListIndex> ParapetListIndex { get; set; }

        /// <summary>
        /// UDT パラペット取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtParapetToriInfo> ParapetToriInfo { get; set; }

        /// <summary>
        /// UDT PC柱定着明細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPcHashiraTeichakuMeisai> PcHashiraTeichakuMeisai { get; set; }

        /// <summary>
        /// UDT 部材コード印刷
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPrintBuzaiCd> PrintBuzaiCd { get; set; }

        /// <summary>
        /// UDT 印刷設定
        /// </summary>
        [DataMember]
        public IEnumerable<UdtPrintConf> PrintConf { get; set; }

        /// <summary>
        /// UDT Relay継手
        /// </summary>
        [DataMember]
        public IEnumerable<UdtRelayJoint> RelayJoint { get; set; }

        /// <summary>
        /// UDT 連続基礎リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtRenzokuKisoList> RenzokuKisoList { get; set; }

        /// <summary>
        /// UDT 連続基礎リストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtRenzokuKisoListIndex> RenzokuKisoListIndex { get; set; }

        /// <summary>
        /// UDT スリーブ拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSleeveHiroi> SleeveHiroi { get; set; }

        /// <summary>
        /// UDT スリーブリスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSleeveList> SleeveList { get; set; }

        /// <summary>
        /// UDT スリーブ取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSleeveToriInfo> SleeveToriInfo { get; set; }

        /// <summary>
        /// UDT 資料拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSobanShiryoHiroi> SobanShiryoHiroi { get; set; }

        /// <summary>
        /// UDT 比率集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSogoKozoRatioShukei> SogoKozoRatioShukei { get; set; }

        /// <summary>
        /// UDT 単位重量
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTaniJuryo> TaniJuryo { get; set; }

        /// <summary>
        /// UDT 単位重量不一致リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTaniJuryoUnmatchList> TaniJuryoUnmatchList { get; set; }

        /// <summary>
        /// UDT 建具リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguList> TateguList { get; set; }

        /// <summary>
        /// UDT 定着表
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTeiChakuHyo> TeiChakuHyo { get; set; }

        /// <summary>
        /// UDT 定着プレート部位開口集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTeichakuPlateBuiKaiShukei> TeichakuPlateBuiKaiShukei { get; set; }

        /// <summary>
        /// UDT 定着プレート計算
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTeichakuPlateKeisan> TeichakuPlateKeisan { get; set; }

        /// <summary>
        /// UDT 定着集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTeijakuShukei> TeijakuShukei { get; set; }

        /// <summary>
        /// UDT 鉄筋計算
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTekinKadaiKeisan> TekinKadaiKeisan { get; set; }

        /// <summary>
        /// UDT 鉄筋集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTekinKadaiShukei> TekinKadaiShukei { get; set; }

        /// <summary>
        /// UDT 鉄筋径別材種
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishu { get; set; }

        /// <summary>
        /// UDT 鉄筋呼び名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTekinYobina> TekinYobina { get; set; }

        /// <summary>
        /// UDT 鉄筋材種
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTekinZaishu> TekinZaishu { get; set; }

        /// <summary>
        /// UDT 止め型枠
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTomeKatawaku> TomeKatawaku { get; set; }

        /// <summary>
        /// UDT 通則
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTsusoku> Tsusoku { get; set; }

        /// <summary>
        /// UDT バージョン
        /// </summary>
        [DataMember]
        public IEnumerable<UdtVersion> Version { get; set; }

        /// <summary>
        /// UDT ボイド基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtVoidKijun> VoidKijun { get; set; }

        /// <summary>
        /// UDT ボイドリスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtVoidList> VoidList { get; set; }

        /// <summary>
        /// UDT ボイドリストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtVoidListIndex> VoidListIndex { get; set; }

        /// <summary>
        /// UDT ワイヤー材種
        /// </summary>
        [DataMember]
        public IEnumerable<UdtWireZaishu> WireZaishu { get; set; }

        /// <summary>
        /// UDT 溶接材種
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYosetsuZaishu> YosetsuZaishu { get; set; }

        /// <summary>
        /// UDT 床汎用リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaHanyoList> YukaHanyoList { get; set; }

        /// <summary>
        /// UDT 床拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaHiroi> YukaHiroi { get; set; }

        /// <summary>
        /// UDT 床基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaKijun> YukaKijun { get; set; }

        /// <summary>
        /// UDT 床リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaList> YukaList { get; set; }

        /// <summary>
        /// UDT 床リストインデックス
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaListIndex> YukaListIndex { get; set; }

        /// <summary>
        /// UDT 床増打基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaMashiuchiKijun> YukaMashiuchiKijun { get; set; }

        /// <summary>
        /// UDT 床資料拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaShiryoHiroi> YukaShiryoHiroi { get; set; }

        /// <summary>
        /// UDT 床資料計算
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaShiryoKeisan> YukaShiryoKeisan { get; set; }

        /// <summary>
        /// UDT 床資料鉄筋明細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaShiryoTekinMeisai> YukaShiryoTekinMeisai { get; set; }

        /// <summary>
        /// UDT 床取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaToriInfo> YukaToriInfo { get; set; }

        /// <summary>
        /// UDT 雑拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuHiroi> ZatsuHiroi { get; set; }

        /// <summary>
        /// UDT 雑基準
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuKijun> ZatsuKijun { get; set; }

        /// <summary>
        /// UDT 雑資料拾い
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoHiroi> ZatsuShiryoHiroi { get; set; }

        /// <summary>
        /// UDT 雑資料計算
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoKeisan> ZatsuShiryoKeisan { get; set; }

        /// <summary>
        /// UDT 雑資料リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoList> ZatsuShiryoList { get; set; }

        /// <summary>
        /// UDT 雑資料鉄筋明細
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoTekinMeisai> ZatsuShiryoTekinMeisai { get; set; }

        /// <summary>
        /// UDT 雑資料取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuShiryoToriInfo> ZatsuShiryoToriInfo { get; set; }

        /// <summary>
        /// UDT 雑取り情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuToriInfo> ZatsuToriInfo { get; set; }

        /// <summary>
        /// UDT アクセスログ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtAccessLog> AccesLog { get; set; }

        /// <summary>
        /// UDT S 部位集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSBuiShukei> SBuiShukei { get; set; }

        /// <summary>
        /// UDT S 部材集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSBuzaiShukei> SBuzaiShukei { get; set; }

        /// <summary>
        /// UDT S 計算
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSCalc> SCalc { get; set; }

        /// <summary>
        /// UDT S 大集計
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSDaiShukei> SDaiShukei { get; set; }

        /// <summary>
        /// UDT S 自動単重
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSJidotanju> SJidotanju { get; set; }

        /// <summary>
        /// UDT S 材料
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSZairyo> SZairyo { get; set; }

        /// <summary>
        /// UDT S 材質
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSZaishitsu> SZaishitsu { get; set; }

        /// <summary>
        /// UDT S 材種
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSZaishu> SZaishu { get; set; }

        /// <summary>
        /// UDT COMPASS物件情報
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataType.COMPASS.Revision2_0_1.UdtBukenInf> BukenInf { get; set; }
    }
}
