using System.Runtime.Serialization;

// WsRCCollectionの要素の型（データコントラクト。メンバーはどこからも読まれない）
namespace JALNOLIO.DataObject.UserDataType.RC.Revision2_0_1
{
    [DataContract]
    public class UdtBuiKaiKigoCheck
    {
    }

    [DataContract]
    public class UdtBuiKaiShukei
    {
    }

    [DataContract]
    public class UdtBuiKaiShukeiTeijaku
    {
    }

    [DataContract]
    public class UdtBuiKeiTgtConf
    {
    }

    [DataContract]
    public class UdtBuiShukei
    {
    }

    [DataContract]
    public class UdtBuiShukeiTeijaku
    {
    }

    [DataContract]
    public class UdtBukenGaiyo
    {
    }

    [DataContract]
    public class UdtBukenHaita
    {
    }

    [DataContract]
    public class UdtBuzaiShukei
    {
    }

    [DataContract]
    public class UdtBuzaiShukeiTeijaku
    {
    }

    [DataContract]
    public class UdtCalcKijunNm
    {
    }

    [DataContract]
    public class UdtChikakabeList
    {
    }

    [DataContract]
    public class UdtChikakabeListIndex
    {
    }

    [DataContract]
    public class UdtConKyodo
    {
    }

    [DataContract]
    public class UdtDokojiHiroi
    {
    }

    [DataContract]
    public class UdtDokojiHiroiKamoku
    {
    }

    [DataContract]
    public class UdtDokojiIchiran
    {
    }

    [DataContract]
    public class UdtDokojiKamoku
    {
    }

    [DataContract]
    public class UdtDokojiOption
    {
    }

    [DataContract]
    public class UdtDokuritsuKisoList
    {
    }

    [DataContract]
    public class UdtDokuritsuKisoListIndex
    {
    }

    [DataContract]
    public class UdtErrorList
    {
    }

    [DataContract]
    public class UdtFook
    {
    }

    [DataContract]
    public class UdtFusezuTorikomiJoken
    {
    }

    [DataContract]
    public class UdtGaikoBuiKaiShukei
    {
    }

    [DataContract]
    public class UdtGaikoBuiShukei
    {
    }

    [DataContract]
    public class UdtGaikoBuzaiShukei
    {
    }

    [DataContract]
    public class UdtGaikoKabeSlit
    {
    }

    [DataContract]
    public class UdtGaikoKaiShukei
    {
    }

    [DataContract]
    public class UdtGaikoKeisan
    {
    }

    [DataContract]
    public class UdtGaikoNm
    {
    }

    [DataContract]
    public class UdtGaikoTeichakuPlateBuiKaiShukei
    {
    }

    [DataContract]
    public class UdtGaikoTeichakuPlateKeisan
    {
    }

    [DataContract]
    public class UdtGrout
    {
    }

    [DataContract]
    public class UdtHariHiroi
    {
    }

    [DataContract]
    public class UdtHariKijun
    {
    }

    [DataContract]
    public class UdtHariList
    {
    }

    [DataContract]
    public class UdtHariListIndex
    {
    }

    [DataContract]
    public class UdtHariMashiuchiKijun
    {
    }

    [DataContract]
    public class UdtHariSleeve
    {
    }

    [DataContract]
    public class UdtHariToriInfo
    {
    }

    [DataContract]
    public class UdtHariUeMashiuchiSakuseiKijunchi
    {
    }

    [DataContract]
    public class UdtHashiraHiroi
    {
    }

    [DataContract]
    public class UdtHashiraKijun
    {
    }

    [DataContract]
    public class UdtHashiraList
    {
    }

    [DataContract]
    public class UdtHashiraListIndex
    {
    }

    [DataContract]
    public class UdtHashiraMashiuchiKijun
    {
    }

    [DataContract]
    public class UdtHashiraToriInfo
    {
    }

    [DataContract]
    public class UdtJigyoBuiSlab
    {
    }

    [DataContract]
    public class UdtJigyoKijun
    {
    }

    [DataContract]
    public class UdtKabeHiroi
    {
    }

    [DataContract]
    public class UdtKabeKijun
    {
    }

    [DataContract]
    public class UdtKabeList
    {
    }

    [DataContract]
    public class UdtKabeListIndex
    {
    }

    [DataContract]
    public class UdtKabeMashiuchiKijun
    {
    }

    [DataContract]
    public class UdtKabeSlit
    {
    }

    [DataContract]
    public class UdtKabeTategu
    {
    }

    [DataContract]
    public class UdtKabeToriInfo
    {
    }

    [DataContract]
    public class UdtKaiKijun
    {
    }

    [DataContract]
    public class UdtKaiShukei
    {
    }

    [DataContract]
    public class UdtKaiShukeiTeijaku
    {
    }

    [DataContract]
    public class UdtKaidanHiroi
    {
    }

    [DataContract]
    public class UdtKaidanKijun
    {
    }

    [DataContract]
    public class UdtKaidanList
    {
    }

    [DataContract]
    public class UdtKaidanListIndex
    {
    }

    [DataContract]
    public class UdtKaidanToriInfo
    {
    }

    [DataContract]
    public class UdtKanzashiKeisan
    {
    }

    [DataContract]
    public class UdtKanzashiShukei
    {
    }

    [DataContract]
    public class UdtKatawakuShubetsu
    {
    }

    [DataContract]
    public class UdtKbshikiHiroi
    {
    }

    [DataContract]
    public class UdtKbshikiToriInfo
    {
    }

    [DataContract]
    public class UdtKeisan
    {
    }

    [DataContract]
    public class UdtKeisanJoken
    {
    }

    [DataContract]
    public class UdtKeisanShoTekinNm
    {
    }

    [DataContract]
    public class UdtKeisanShoZatsuTekinNm
    {
    }

    [DataContract]
    public class UdtKisoHiroi
    {
    }

    [DataContract]
    public class UdtKisoKijun
    {
    }

    [DataContract]
    public class UdtKisoToriInfo
    {
    }

    [DataContract]
    public class UdtKoguchiKatawaku
    {
    }

    [DataContract]
    public class UdtKosho
    {
    }

    [DataContract]
    public class UdtKuiErrorList
    {
    }

    [DataContract]
    public class UdtKuiHiroi
    {
    }

    [DataContract]
    public class UdtKuiList
    {
    }

    [DataContract]
    public class UdtKutaiKbnNm
    {
    }

    [DataContract]
    public class UdtKutaiZairyoShukei
    {
    }

    [DataContract]
    public class UdtLossRt
    {
    }

    [DataContract]
    public class UdtParapetHiroi
    {
    }

    [DataContract]
    public class UdtParapetList
    {
    }

    [DataContract]
    public class UdtParapetListIndex
    {
    }

    [DataContract]
    public class UdtParapetToriInfo
    {
    }

    [DataContract]
    public class UdtPcHashiraTeichakuMeisai
    {
    }

    [DataContract]
    public class UdtPrintBuzaiCd
    {
    }

    [DataContract]
    public class UdtPrintConf
    {
    }

    [DataContract]
    public class UdtRelayJoint
    {
    }

    [DataContract]
    public class UdtRenzokuKisoList
    {
    }

    [DataContract]
    public class UdtRenzokuKisoListIndex
    {
    }

    [DataContract]
    public class UdtSBuiShukei
    {
    }

    [DataContract]
    public class UdtSBuzaiShukei
    {
    }

    [DataContract]
    public class UdtSCalc
    {
    }

    [DataContract]
    public class UdtSDaiShukei
    {
    }

    [DataContract]
    public class UdtSJidotanju
    {
    }

    [DataContract]
    public class UdtSZairyo
    {
    }

    [DataContract]
    public class UdtSZaishitsu
    {
    }

    [DataContract]
    public class UdtSZaishu
    {
    }

    [DataContract]
    public class UdtSleeveHiroi
    {
    }

    [DataContract]
    public class UdtSleeveList
    {
    }

    [DataContract]
    public class UdtSleeveToriInfo
    {
    }

    [DataContract]
    public class UdtSobanShiryoHiroi
    {
    }

    [DataContract]
    public class UdtSogoKozoRatioShukei
    {
    }

    [DataContract]
    public class UdtTaniJuryo
    {
    }

    [DataContract]
    public class UdtTaniJuryoUnmatchList
    {
    }

    [DataContract]
    public class UdtTateguList
    {
    }

    [DataContract]
    public class UdtTeiChakuHyo
    {
    }

    [DataContract]
    public class UdtTeichakuPlateBuiKaiShukei
    {
    }

    [DataContract]
    public class UdtTeichakuPlateKeisan
    {
    }

    [DataContract]
    public class UdtTeijakuShukei
    {
    }

    [DataContract]
    public class UdtTekinKadaiKeisan
    {
    }

    [DataContract]
    public class UdtTekinKadaiShukei
    {
    }

    [DataContract]
    public class UdtTekinKeiBetsuZaishu
    {
    }

    [DataContract]
    public class UdtTekinYobina
    {
    }

    [DataContract]
    public class UdtTekinZaishu
    {
    }

    [DataContract]
    public class UdtTomeKatawaku
    {
    }

    [DataContract]
    public class UdtTsusoku
    {
    }

    [DataContract]
    public class UdtVersion
    {
    }

    [DataContract]
    public class UdtVoidKijun
    {
    }

    [DataContract]
    public class UdtVoidList
    {
    }

    [DataContract]
    public class UdtVoidListIndex
    {
    }

    [DataContract]
    public class UdtWireZaishu
    {
    }

    [DataContract]
    public class UdtYosetsuZaishu
    {
    }

    [DataContract]
    public class UdtYukaHanyoList
    {
    }

    [DataContract]
    public class UdtYukaHiroi
    {
    }

    [DataContract]
    public class UdtYukaKijun
    {
    }

    [DataContract]
    public class UdtYukaList
    {
    }

    [DataContract]
    public class UdtYukaListIndex
    {
    }

    [DataContract]
    public class UdtYukaMashiuchiKijun
    {
    }

    [DataContract]
    public class UdtYukaShiryoHiroi
    {
    }

    [DataContract]
    public class UdtYukaShiryoKeisan
    {
    }

    [DataContract]
    public class UdtYukaShiryoTekinMeisai
    {
    }

    [DataContract]
    public class UdtYukaToriInfo
    {
    }

    [DataContract]
    public class UdtZatsuHiroi
    {
    }

    [DataContract]
    public class UdtZatsuKijun
    {
    }

    [DataContract]
    public class UdtZatsuShiryoHiroi
    {
    }

    [DataContract]
    public class UdtZatsuShiryoKeisan
    {
    }

    [DataContract]
    public class UdtZatsuShiryoList
    {
    }

    [DataContract]
    public class UdtZatsuShiryoTekinMeisai
    {
    }

    [DataContract]
    public class UdtZatsuShiryoToriInfo
    {
    }

    [DataContract]
    public class UdtZatsuToriInfo
    {
    }
}
